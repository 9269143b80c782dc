/*
 * Queues an instant troop upgrade for a troop level record, optionally tied to the battle that
 * triggered it. Execute records the troop id and XP before and after Apply. It also sends a troop
 * level-up analytics event with the template level found after Apply, plus battle details when a
 * battle result was given. The mocked path runs Apply only.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using com.torvinex.wolf.model;

namespace comms
{
    internal class UpgradeTroopInstantCommand : WolfServiceCommand
    {
        private TroopLevelTO troopLevel;
        private BattleResultTO battleResult;

        public UpgradeTroopInstantCommand()
        {
        }

        public static void CreateAndEnqueue(TroopLevelTO troopLevel, BattleResultTO battle = null)
        {
            UpgradeTroopInstantCommand command = new UpgradeTroopInstantCommand
            {
                troopLevel = troopLevel,
                battleResult = battle,
            };
            Session.Instance.Network.Enqueue(command);
        }

        protected override void Execute(WolfServiceReq req)
        {
            // Taken before Apply, so the analytics item names the troop as it was even though the
            // request also records a troop id after the upgrade.
            var troopId = troopLevel.troopId;
            var oldTroopTemplate = TroopUtils.GetTemplate(troopLevel);
            var oldTemplateLevel = oldTroopTemplate != null ? oldTroopTemplate.level : 0;

            req.upgradeTroop = new ReqUpgradeTroop
            {
                troopIdBefore = troopLevel.troopId,
                xpBefore = troopLevel.xp,
            };
            Apply();

            var newTroopTemplate = TroopUtils.GetTemplate(troopLevel);
            // A troop level with no matching template reports level 0.
            var newTemplateLevel = newTroopTemplate != null ? newTroopTemplate.level : 0;
            var dict = new Dictionary<string, string>
            {
                {"ig_item", troopId},
                {"troop_level", string.Empty + newTemplateLevel},
                {"ig_item_currency_type", "troop_xp"},
                {"ig_item_group", "xp"},
            };
            if (battleResult != null)
            {
                dict["transaction_id"] = battleResult.battleId;
                dict["pv_battlezone"] = string.Empty + battleResult.battleZoneId;
                // Sent as "True" only when castleDestruction is at least 1, so 0.95 gives "False".
                dict["pv_castle_destroy"] = string.Empty + (battleResult.castleDestruction >= 1f);
            }
            Analytics.TrackEvent("troop.level.up", dict);

            // Read after Apply and after analytics, from the same troopLevel object that Apply was
            // given.
            req.upgradeTroop.xpAfter = troopLevel.xp;
            req.upgradeTroop.troopIdAfter = troopLevel.troopId;
        }

        #region ICommand implementation

        internal override void HandleMocked()
        {
            Apply();
        }

        #endregion

        private void Apply()
        {
            Session.Instance.Profile.Troops.ApplyUpgradeTroop(troopLevel);
        }
    }
}
