/*
 * Finishes a troop's upgrade stage. StartSequence resolves the target template and, when there is
 * one, enqueues the command and immediately shows the upgraded-troop dialog. Execute records the
 * troop id before the upgrade, grants and queues the target's upgrade rewards, applies the stage
 * change to the profile's troops and then records the troop id after it.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class FinishUpgradeTroopStageCommand : WolfServiceCommand
    {
        private TroopLevelTO troopLevel;
        private TroopTemplate targetUpgrade;
        
        /// <summary>
        /// Does nothing, and shows no dialog, when the troop level has no target template.
        /// </summary>
        public static void StartSequence(TroopLevelTO troopLevel)
        {
            TroopTemplate targetUpgrade = troopLevel.GetTargetTemplate();
            if (targetUpgrade == null)
            {
                return;
            }
            FinishUpgradeTroopStageCommand cmd = new FinishUpgradeTroopStageCommand();
            cmd.troopLevel = troopLevel;
            cmd.targetUpgrade = targetUpgrade;
            Session.Instance.Network.Enqueue(cmd);
            UpgradedTroopDialog.ShowForTroop(targetUpgrade);
        }

        protected override void Execute(WolfServiceReq req)
        {
            UserProfile profile = Session.Instance.Profile;

            req.finishTroopStage = new ReqFinishTroopStage();
            req.finishTroopStage.troopIdBefore = troopLevel.troopId;

            if (targetUpgrade != null && targetUpgrade.upgradeRewards.Count > 0)
            {
                foreach (BaseReward baseReward in targetUpgrade.upgradeRewards)
                {
                    req.finishTroopStage.rewards.Add(baseReward.baseRewardTO);
                    Session.Instance.Profile.Records.ApplyReward(baseReward.baseRewardTO, Session.Instance.Profile.Inventory);
                }

                RewardDialog.EnqueueNoClaim(targetUpgrade.upgradeRewards, 
                    targetUpgrade.id, RewardSourceType.SrcTroopUpgrade, false);
            }
            // The apply step sits between the two troopId reads so the request carries the id both
            // before and after the stage change.
            profile.Troops.ApplyFinishUpgradeTroopStage(troopLevel);
            req.finishTroopStage.troopIdAfter = troopLevel.troopId;
            
            Session.Instance.Reminders.Invalidate();
        }
    }
}
