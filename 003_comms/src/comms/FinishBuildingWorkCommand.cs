/*
 * Completes pending work on a building the current user owns, either an upgrade or a removal.
 * StartSequence enqueues the command on the network queue. Unless the building was being removed,
 * it then starts a coroutine that shows a short quick-load transition and opens the
 * upgraded-building dialog. Execute fills the finish-building request, grants any upgrade rewards
 * locally and queues their reward dialog. It then records earned player XP for display, finishes
 * the building's work, invalidates context and reminders, and sends analytics, with extra events
 * for castle levels.
 */
using System.Collections;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class FinishBuildingWorkCommand : WolfServiceCommand
    {
        private EntityBuilding building;
        
        public static Coroutine StartSequence(EntityBuilding building)
        {
            // Read before Enqueue is called; a building being removed never leads to the upgrade
            // dialog, and a failed enqueue returns null either way.
            bool shouldMaybeDoPostUpgrade = !building.BeingRemoved;

            if (Enqueue(building))
                return shouldMaybeDoPostUpgrade ? StartPostFinishUpgradeSequence(building) : null;
            else
                return null;
        }

        /// <summary>
        /// Returns false without queuing for a null building, for a building whose owner profile is
        /// not the current one, or for a building with no work in progress. Returns true once the
        /// command is queued.
        /// </summary>
        public static bool Enqueue(EntityBuilding building)
        {
            if (building == null)
                return false;
            
            if (UserProfile.Current != building.Owner.PlayerInfo.Profile)
                return false;

            if (!building.WorkInProgress)
            {
                Logger.Warn("Building has no work in progress: " +
                            building + " Cancelling PayToSkipBuildingWorkCommand.");
                return false;
            }

            FinishBuildingWorkCommand cmd = new FinishBuildingWorkCommand();
            cmd.building = building;
            Session.Instance.Network.Enqueue(cmd);
            return true;
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Quests.PreStateChange();

            // A removal has no upgrade target, so the request carries a null template id and no
            // rewards are granted.
            BuildingTemplate upgradeTarget = building.BeingRemoved ? null : building.UpgradeTarget;
            req.finishBuilding = new ReqFinishBuilding();
            req.finishBuilding.buildingId = building.Entity.Id;
            req.finishBuilding.upgradeTargetTemplateId = upgradeTarget != null ? upgradeTarget.id : null;

            // Sum of xp over every upgrade reward that has a PlayerXPReward. For example, rewards
            // of 50 and 25 XP give 75; it stays 0 for removals or targets without rewards.
            int playerXPReward = 0;
            
            if (upgradeTarget != null && upgradeTarget.upgradeRewards.Count  > 0)
            {
                // The dialog is queued without a claim step because the same rewards are applied
                // to the profile directly in the loop below.
                RewardDialog.EnqueueNoClaim(upgradeTarget.upgradeRewards, 
                    upgradeTarget.id, RewardSourceType.SrcBuildingUpgrade, false);
                
                foreach (BaseReward baseReward in upgradeTarget.upgradeRewards)
                {
                    req.finishBuilding.rewards.Add(baseReward.baseRewardTO);
                    Session.Instance.Profile.Records.ApplyReward(baseReward.baseRewardTO, Session.Instance.Profile.Inventory);
                    if (baseReward.baseRewardTO.PlayerXPReward != null)
                    {
                        playerXPReward += baseReward.baseRewardTO.PlayerXPReward.xp;
                    }
                }
            }
            
            UserProfile profile = Session.Instance.Profile;
            if (profile != null && profile.Resources != null)
            {
                // The XP total, possibly 0, is recorded only when both the profile and its
                // resources exist.
                profile.Resources.RecordEarnedXpForDisplay(playerXPReward, building);
            }
            
            building.FinishWork();
            Session.Instance.Context.InvalidateContext();
            Session.Instance.Reminders.Invalidate();
            // ig_item_group is building when there is an upgrade target and removeObstacle
            // otherwise.
            Analytics.TrackEvent("ig.complete", new System.Collections.Generic.Dictionary<string, string>{
                {"ig_item", building.Entity.Template.GetId() },
                {"ig_item_quantity", "1" },
                {"ig_item_group", upgradeTarget != null ? "building" : "removeObstacle" }
            });
            
            AuxilliaryTrackEvents(upgradeTarget);
        }
        
        /// <summary>
        /// Only castle targets produce events. Levels 6 and below each send a per-level event, and
        /// levels 2 through 6 also send a token event; other levels match no case in the switch.
        /// </summary>
        public static void AuxilliaryTrackEvents(BuildingTemplate upgradeTarget)
        {
            if (upgradeTarget != null && upgradeTarget.GetBuildingType() == BuildingType.Castle)
            {
                //facebook analytics
                if (upgradeTarget.level <= 6)
                {
                    Analytics.TrackFBEvent("HeadquarterLevel" + upgradeTarget.level, null, null);
                }

                //adjust analytics
                switch(upgradeTarget.level)
                {
                    case 2:
                        Analytics.AdjustTrackEvent("ADJUST_EVENT_TOKEN_HQ_2");
                        break;
                    case 3:
                       Analytics.AdjustTrackEvent("ADJUST_EVENT_TOKEN_HQ_3");
                        break;
                    case 4:
                        Analytics.AdjustTrackEvent("ADJUST_EVENT_TOKEN_HQ_4");
                        break;
                    case 5:
                        Analytics.AdjustTrackEvent("ADJUST_EVENT_TOKEN_HQ_5");
                        break;
                    case 6:
                        Analytics.AdjustTrackEvent("ADJUST_EVENT_TOKEN_HQ_6");
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when no Session exists, so nothing is shown.
        /// </summary>
        public static Coroutine StartPostFinishUpgradeSequence(EntityBuilding building)
        {
            if (Session.Exists)
            {
                return Session.Instance.StartCoroutine(PostFinishUpgradeTask(building));
            }
            return null;
        }
        
        /// <summary>
        /// Shows a quick-load transition for a quarter second and releases it before opening the
        /// dialog. If the building has been replaced, the dialog is shown for the replacing
        /// building instead.
        /// </summary>
        private static IEnumerator PostFinishUpgradeTask(EntityBuilding building)
        {
            Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);

            yield return new WaitForSeconds(0.25f);

            transition.Release();
            
            if (building.ReplacedBy != null)
                building = building.ReplacedBy.Building;

            UpgradedBuildingDialog.ShowForBuilding(building);
        }
    }
}
