/*
 * Queues a command that starts upgrading a troop to the next level on its upgrade path in a
 * workshop slot. CreateAndEnqueue looks up the next-stage template and drops the call when there
 * is none or when the chosen slot already holds a troop id. Execute spends the target stage's
 * costs, stamps the request with the current server time and applies the upgrade start to the
 * player's troops with that same time.
 */
using System;
using comms;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class StartUpgradeTroopStageCommand : WolfServiceCommand
    {
        private TroopTemplate sourceTroopTemplate;
        private TroopTemplate targetTroopTemplate;
        private int slotIndex;

        public StartUpgradeTroopStageCommand()
        { }

        public static void CreateAndEnqueue(TroopTemplate sourceTroopTemplate, int slotIndex)
        {
            // The next stage is the template on the same upgrade path at level + 1. Null means the
            // troop is at the end of its path, and nothing is queued.
            TroopTemplate nextStageTemplate = TroopUtils.GetTroopLevel(sourceTroopTemplate.upgradePath, sourceTroopTemplate.level + 1);

            if (nextStageTemplate == null)
            {
                return;
            }

            UserProfile profile = Session.Instance.Profile;
            var slots = profile.Troops.GetUpgradeSlots();
            // slotIndex must be within the slot list. A null slot entry counts as free and passes
            // the check below.
            var slot = slots[slotIndex];

            if (slot != null && !string.IsNullOrEmpty(slot.troopId))
            {
                Logger.Warn("Slot " + slotIndex + "(" + slot + ") cannot upgrade: " + sourceTroopTemplate);
                return;
            }

            StartUpgradeTroopStageCommand command = new StartUpgradeTroopStageCommand()
            {
                sourceTroopTemplate = sourceTroopTemplate,
                targetTroopTemplate = nextStageTemplate,
                slotIndex = slotIndex,
            };
            Session.Instance.Network.Enqueue(command);
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Quests.PreStateChange();

            UserProfile profile = Session.Instance.Profile;

            profile.Resources.Spend(targetTroopTemplate.costs);

            // One server time value feeds both the request and the local troop state, so the two
            // agree on when the upgrade started.
            DateTime currentServerTime = ServerTime.Instance.GetCurrentTime();

            req.upgradeTroopStage = new ReqUpgradeTroopStage
            {
                startTime = DateUtils.DateTimeToUnixMSTimestamp(currentServerTime),
                slotIndex = slotIndex,
                troopId = sourceTroopTemplate.id,
            };

            profile.Troops.ApplyStartUpgradeTroopStage(slotIndex, sourceTroopTemplate, targetTroopTemplate, currentServerTime);

            Session.Instance.Reminders.Invalidate();
        }
    }
}
