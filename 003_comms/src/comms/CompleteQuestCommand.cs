/*
 * Completes a quest locally and reports it to the server. CreateAndEnqueue queues a command
 * holding the QuestTemplate. Execute tracks analytics, records the quest as completed at server
 * time, awards the achievement, fills the request and applies the rewards.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;

namespace comms
{
    public class CompleteQuestCommand : WolfServiceCommand
    {
        private QuestTemplate template;
        
        public CompleteQuestCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            UserProfile profile = Session.Instance.Profile;
            
            // Read before AddCompletedQuest below, so the analytics progress describes the quest
            // as it stood before completion.
            QuestStatus questStatus = profile.Quests.GetQuestStatus(template);
            
            //Analytics
            //type of collect
            const string type = "ig.quest.collect";

            // The item group comes from the shared config's quest entry with the same id, and
            // progress is sent as the string form of GetPercentageProgress.
            var custom = new Dictionary<string, string>()
            {
                {"ig_item_group", Config.Shared.GetQuestById(template.id).upgradePath},
                {"ig_item", template.id},
                {"ig_progress", "" + questStatus.GetPercentageProgress()}
            };
            
            Analytics.TrackEvent(type, custom);
            
            profile.Quests.AddCompletedQuest(new CompletedQuestTO()
            {
                id = template.id,
                completedTime = ServerTime.Instance.GetCurrentTimeLong()
            });

            WolfSocial.AwardAchievement(template);
            
            req.completeQuest = new ReqCompleteQuest()
            {
                questId = template.id
            };
            
            //Grant Rewards
            List<BaseReward> rewardsList = new List<BaseReward>();
            // Each reward is applied to the profile's records and inventory. Only rewards that
            // report applied are collected, so rewards that were not applied never appear in the
            // dialog.
            foreach (BaseReward r in template.rewards)
            {
                UserRecords.RewardResults r2 = Session.Instance.Profile.Records.ApplyReward(r.baseRewardTO, Session.Instance.Profile.Inventory);
                if (r2.applied)
                {
                    rewardsList.Add(r);
                }
            }

            // No dialog is queued when no reward was applied.
            if (rewardsList.Count > 0)
            {
                RewardDialog.EnqueueNoClaim(rewardsList, template.id, RewardSourceType.Quest, false);
            }
        }

        public static void CreateAndEnqueue(QuestTemplate template)
        {
            CompleteQuestCommand cmd = new CompleteQuestCommand()
            {
                template = template
            };
            
            Session.Instance.Network.Enqueue(cmd);
        }
    }
}
