/*
 * Runs the shared client flow for starting a PvP-style battle. The steps are troop selection, a
 * two-second search throttle, an optional battle-stone payment, and a wait on the server request
 * behind a battle transition. The flow then either loads the battle scene or reports failure.
 * Subclasses supply the request fields, the cost, the zone id, world-setup changes, how the target
 * is read from the result, and how failure is shown. When comms are mocked and the request comes
 * back offline, a local debug battle is used instead.
 */
using System.Collections;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;
using System.Collections.Generic;
using Resource = com.torvinex.wolf.config.Resource;

namespace comms
{
    internal abstract class AttackPlayerCommand : WolfServiceCommand
    {
        /// <summary>
        /// Time.time of the last accepted search, where 0 means none yet. It is static, so the
        /// throttle is shared by every subclass and instance.
        /// </summary>
        private static float lastSearchTime;

        protected abstract bool CostsBattleStone();

        protected abstract string GetBattleZoneId();

        protected abstract void PrepareWorldSetup(PVPWorldSetup setup);

        protected abstract PlayerToAttackTO GetPlayerToAttack(WolfServiceResult result);

        protected abstract void OnFailed(WolfServiceResult result);

        protected AttackPlayerCommand()
        {
        }

        protected IEnumerator GetAndFightCoroutine()
        {
            
            BattleSetupTroopSelector battleSelector = BattleSetupTroopSelector.Show();

            // If Show returns null, the selector step is skipped and the search goes ahead.
            // Otherwise the coroutine waits for the selector to close and stops unless it was
            // confirmed.
            if (battleSelector != null)
            {
                while (battleSelector != null && !battleSelector.IsClosed)
                {
                    yield return null;
                }
            
                if (!battleSelector.Confirmed)
                {
                    yield break;
                }
            }
            

            // A search that starts within 2 seconds of the last one is dropped. For example, a
            // last search at 10.0 and now at 11.5 gives 1.5 < 2, so the coroutine ends.
            if (lastSearchTime > 0f && UnityEngine.Time.time - lastSearchTime < 2f)
            {
                Logger.WarnCh(LogChannel.UI, "Ignored FindPlayerToAttackPvPCommand.StartCoroutine because it was too soon.");
                yield break;
            }

            lastSearchTime = UnityEngine.Time.time;
            WolfServiceResult result = new WolfServiceResult();

            // The request starts here, before any payment, and runs alongside the stone dialogs.
            // Its result is only read after the transition wait below.
            Session.Instance.StartCoroutine(Execute(result));

            BattleStoneUsedDialog stoneDialog = null;

            if (CostsBattleStone())
            {
                Resource battleCost = Config.WorldConfig.battleCost;
                // resp stays DontCare until the Requirements.Act callback fires, and the loop
                // below polls it once per frame. A failed requirement ends the flow before any
                // transition is shown.
                var resp = BooleanOrDontCare.DontCare;

                Requirements.Act(battleCost, (RequirementActionResult requirementResult) =>
                {
                    if (requirementResult.Success)
                    {
                        Sound.PostEvent("button_battle");
                        resp = BooleanOrDontCare.True;
                    }
                    else
                    {
                        resp = BooleanOrDontCare.False;
                    }
                });

                while (resp == BooleanOrDontCare.DontCare)
                {
                    yield return null;
                }

                if (resp == BooleanOrDontCare.False)
                {
                    yield break;
                }

                stoneDialog = BattleStoneUsedDialog.Show();

                while (stoneDialog && !stoneDialog.HasFinished)
                {
                    yield return null;
                }
            }

            Transition.Lock transitionLock = Transition.Show(TransitionType.Battle);

            float waitedSeconds = 0f;
            // Waits until the request finishes or reports offline. After 3 seconds the search text
            // appears and progress cycles every 3 seconds; for example, 4.5 s waited gives (1.5 %
            // 3) / 3 = 0.5.
            while (!result.Finished && !result.Offline)
            {
                waitedSeconds += UnityEngine.Time.deltaTime;
                if (waitedSeconds > 3f)
                {
                    Transition.SetText(Lang.Tran("loading-findbattle", "Looking for players..."));
                    Transition.SetProgress((waitedSeconds - 3f) % 3f / 3f);
                }

                yield return null;
            }

            // Progress -1 and an empty string are passed to clear the search display before the
            // outcome is handled.
            Transition.SetProgress(-1f);
            Transition.SetText(string.Empty);
            
            BattleWorldSetup battleSetup = null;

            // A null target from the subclass leaves battleSetup null, which routes to OnFailed
            // below.
            if (!result.Offline)
            {
                PlayerToAttackTO pvpTarget = GetPlayerToAttack(result);
                if (pvpTarget != null)
                {
                    Logger.LogCh(LogChannel.Comms, "AttackPlayerCommand - " + result.Response.status);
                    UserProfile myProfile = Session.Instance.Profile;
                    PVPWorldSetup pvpBattleSetup = PVPWorldSetup.Create(pvpTarget);
                    battleSetup = pvpBattleSetup;
                    PrepareWorldSetup(pvpBattleSetup);
                    var defender = pvpBattleSetup.Defender;
                    
                    Analytics.TrackEvent("pvp.start", new Dictionary<string, string>
                {
                    { "transaction_id", pvpTarget.battleId },
                    { "pv_node", myProfile.Records.BattleStreak.ToString() },
                    { "pv_battlezone", GetBattleZoneId() },
                    { "pv_defender_id", defender.Clide },
                    { "defender_troops", Analytics.GetDefenderTroopsStringFromPlayerTO(pvpTarget.player) },
                    { "pv_defender_alliance_id", defender.Alliance != null ? defender.Alliance.Id : null },
                    { "ig_currency_type_spend", ResourceType.Stones.ToString() },
                    { "ig_currency_quantity_spend", Config.Shared.battleConfig.battleCost.amount.ToString() },		
                    { "ig_item_group", "battle" },
                });
                }
            }
            else if (DeviceSettings.MockedComms)
            {
                // A local debug battle is built only when the result is offline and comms are
                // mocked, so the flow continues into a battle instead of showing the offline
                // dialog.
                battleSetup = CreateDebugBattleSetup(Session.Instance.Profile, true);
                PrepareWorldSetup(battleSetup as PVPWorldSetup);
            }

            while (Transition.State == TranstionState.FadingIn)
            {
                yield return null;
            }

            if (battleSetup != null)
            {
                yield return Session.Instance.Scenes.GoToWorldSetup(battleSetup);
            }
            else
            {
                // On failure, the stone dialog is closed first. Offline results go to
                // OnFailedDueToOffline, and other failures go to the subclass.
                if (stoneDialog != null)
                {
                    stoneDialog.Close();
                }

                if (result.Offline)
                {
                    OnFailedDueToOffline();
                }
                else
                {
                    OnFailed(result);
                }
            }

            // The lock is released after the scene load has returned or the failure has been
            // shown. Every early exit above happens before the lock is taken.
            transitionLock.Release();
        }	

        protected virtual void OnFailedDueToOffline()
        {
            OfflineUtils.ShowOfflineDialog();
        }

        /// <summary>
        /// Builds a battle locally without the server. level defaults to
        /// DeviceSettings.SavedVillageName, and when no campaign level matches, the world factory
        /// produces a layout instead. The defender is player 0 and the current profile is player 1,
        /// and each gets a placeholder name when its name is empty.
        /// </summary>
        public static BattleWorldSetup CreateDebugBattleSetup(PlayerProfile defenderProfile, bool pvp, string level=null)
        {
            CampaignLevel levelToSend = Config.Shared.GetCampaignLevelById(level != null ? level : DeviceSettings.SavedVillageName);

            VillageLayoutTO blueVillage = levelToSend != null ? levelToSend.campaignLevelTO.layout : Session.Instance.Profile.World.Factory.PopulateLayoutTO(null);

            UserProfile attackerProfile = Session.Instance.Profile;
            if (string.IsNullOrEmpty(defenderProfile.Name)) {
                defenderProfile.Name = NameGen.MakeName(false);
            }
            WorldPlayerInfo playerRed = new WorldPlayerInfo(0, defenderProfile, null);
            WorldPlayerInfo myPlayerBlue = new WorldPlayerInfo(1, attackerProfile, null);
            if (string.IsNullOrEmpty(myPlayerBlue.Name)) {
                myPlayerBlue.Name = Lang.Tran("myname-placeholder", "You");
            }

            List<WorldPlayerInfo> players = new List<WorldPlayerInfo>
            {
                playerRed,
                myPlayerBlue
            };

            // pvp selects a PVPWorldSetup with an empty id and 0L; otherwise a plain
            // BattleWorldSetup is built.
            BattleWorldSetup battleWorldSetup = pvp ? new PVPWorldSetup(string.Empty, blueVillage, 0L, players, null) : new BattleWorldSetup(blueVillage, players);

            foreach (TroopShuttle shuttle in battleWorldSetup.Shuttles)
            {
                shuttle.UpdateTroops(attackerProfile);
            }

            battleWorldSetup.CanUseDonatedTroops = true;
            attackerProfile.Troops.PopulateToBattleSetup(battleWorldSetup);
            foreach (ResourceTemplate resourceTemplate in Config.Shared.resourceTemplates)
            {
                // Loot for each resource type comes from the campaign level's loot list, summing
                // the amounts of that type; for example, entries of 100 and 50 give 150. Without a
                // level, it comes from the defender profile's resources.
                var loot = 0;
                if(levelToSend != null) {
                    loot = levelToSend.loot.Sum(r => r.type == resourceTemplate.type ? r.amount : 0);
                    Logger.InfoCh(LogChannel.TileWorld, "Loot (" + resourceTemplate.type +") in village: " + loot);
                }
                else {
                    loot = defenderProfile.Resources.Get(resourceTemplate.type);
                }
                battleWorldSetup.Raidable = ResourceDistributionUtils.CreateDistributedRaidable(battleWorldSetup.Layout, resourceTemplate.type, loot);
            }

            if(levelToSend != null) {
                battleWorldSetup.Triggers.AddRange(levelToSend.triggers);
            }
            
            return battleWorldSetup;
        }
    }   
}
