/*
 * Finishes a dispatch mission in a task slot, optionally paying premium to skip the remaining
 * time, and claims its rewards. The static StartCoroutine looks the mission up by the slot's
 * mission id. It builds a command carrying the slot, the mission, the premium amount and the
 * mission's start time, then runs it on Session. Execute fills the finish-and-claim request and
 * applies the outcome locally. It spends premium, grants rewards, frees and levels the assigned
 * troops, tracks an analytics event, shows one consolidated reward dialog and moves the slot into
 * cooldown.
 */
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class FinishAndClaimDispatchMissionCommand : WolfServiceCommand
    {
        /// <summary>
        /// Mission resolved through UserDispatchMissions by id; it supplies the rewards, the XP per
        /// troop and the cooldown length used in Execute.
        /// </summary>
        private DispatchMission mission;
        private DispatchMissionTaskSlotTO slot;
        /// <summary>
        /// Captured from the slot's mission when the command is built and sent unchanged as
        /// missionStartTimeBefore.
        /// </summary>
        private long missionStartTime;
        /// <summary>
        /// Premium paid to skip the remaining time; zero means no premium is spent and the
        /// analytics event is reported as a normal finish.
        /// </summary>
        private int premiumSpent;

        public FinishAndClaimDispatchMissionCommand()
        {
            
        }

        /// <summary>
        /// Returns null without starting anything when the slot, its mission, or the mission looked
        /// up by id is missing, so callers must handle a null Coroutine.
        /// </summary>
        public static Coroutine StartCoroutine(DispatchMissionTaskSlotTO taskSlot, long timeSkipped, int premium)
        {
            if (taskSlot == null || taskSlot.mission == null)
            {
                return null;
            }

            var mission = UserDispatchMissions.GetMissionById(taskSlot.mission.missionId);
            
            if (mission == null)
            {
                return null;
            }

            var cmd = new FinishAndClaimDispatchMissionCommand()
            {
                slot = taskSlot,
                mission = mission,
                premiumSpent = premium,
                missionStartTime = taskSlot.mission.startTime
            };
            return Session.Instance.StartCoroutine(cmd.SkipCoroutine());
        }

        /// <summary>
        /// Wraps Execute with a new WolfServiceResult so the static entry point can hand back a
        /// single Coroutine.
        /// </summary>
        private IEnumerator SkipCoroutine()
        {
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(this.Execute(result));
        }
        
        protected override void Execute(WolfServiceReq req)
        {
            if (this.premiumSpent > 0)
            {
                UserProfile profile = Session.Instance.Profile;
                profile.Resources.Spend(ResourceType.Premium, this.premiumSpent);
            }

            // currentTime holds the end of the cooldown, not the present: server time plus
            // postMissionCoolDownSeconds, as Unix milliseconds. For example, a 3600 s cooldown
            // gives a value 3,600,000 ms ahead of now. It is sent as nextAvailableTimeAfter and
            // also passed to MoveMissionToCooldown.
            long currentTime = ServerTime.Instance.GetCurrentTime().AddSeconds(this.mission.postMissionCoolDownSeconds).DateTimeToUnixMSTimestamp();
            
            req.finishAndClaimDispatchMission = new ReqFinishAndClaimDispatchMission()
            {
                slotId = this.slot.slotId,
                missionId = this.mission.id,
                missionStartTimeBefore = this.missionStartTime,
                nextAvailableTimeAfter = currentTime,
                spent = new ResourceTO()
                {
                    amount = this.premiumSpent,
                    type = ResourceType.Premium
                }
            };
            
            req.type = ReqRepType.FinishAndClaimDispatchMission;
            // Gathers every reward and every troop XP entry so a single dialog can show them
            // together.
            List<RewardData> rewardData = new List<RewardData>();
            foreach (BaseReward baseReward in this.mission.rewards)
            {
                // Each reward is added to the request and applied to the profile's records and
                // inventory in the same pass.
                req.finishAndClaimDispatchMission.rewards.Add(baseReward.baseRewardTO);
                Session.Instance.Profile.Records.ApplyReward(baseReward.baseRewardTO, Session.Instance.Profile.Inventory);
                RewardData reward = new RewardData();
                baseReward.sourceId = this.mission.id;
                baseReward.sourceType = RewardSourceType.SrcDispatchMission;
                
                reward.baseReward = new RewardTO()
                {
                    rewardTemplate = baseReward.baseRewardTO
                };
                rewardData.Add(reward);
            }

            // Each assigned troop is unassigned and given xpRewardPerTroop. An XP line for the
            // dialog is added only when that amount is positive, while AddExperience is called for
            // every troop.
            if (this.slot != null)
            {
                foreach (string troopId in this.slot.mission.assignedTroopId)
                {
                    if (this.mission.xpRewardPerTroop > 0)
                    {
                        RewardData rewardData1 = new RewardData();
                        rewardData1.troopXp = new TroopExperienceEarnedTO()
                        {
                            troopId = troopId,
                            xpEarned = (int)this.mission.xpRewardPerTroop
                        };
                        rewardData.Add(rewardData1);
                    }
                    Session.Instance.Profile.Troops.UnassignTroopFromMission(troopId);
                    Session.Instance.Profile.Troops.AddExperience(troopId, (int)this.mission.xpRewardPerTroop);
                }
            }
            
            // The event name separates a paid skip from a normal finish; special_mission is sent
            // as the lowercase text true or false.
            Analytics.TrackEvent(premiumSpent > 0 ? "dispatch.skipfinish" : "dispatch.finish",
                new Dictionary<string, string>
                {
                    {"slot_id", this.slot != null ? this.slot.slotId : null}, 
                    {"mission_id", this.mission != null ? this.mission.id : null},
                    {"special_mission", (this.mission != null && this.mission.special).ToString().ToLower()},
                    {"archetype_id", this.mission != null ? this.mission.archetypeId : null}
                });
            
            
            ConsolidatedRewardDialog.Show(rewardData);
            
            // The slot enters cooldown until the time computed above.
            Session.Instance.DispatchMissions.MoveMissionToCooldown(this.slot.slotId, currentTime);
        }
    }
}
