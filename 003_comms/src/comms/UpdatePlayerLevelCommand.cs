/*
 * Queues a player level-up after checking that both levels are valid and the new one is above the
 * profile's current level. Execute spends the new level's required XP and fills the level-up
 * request. It then defers the level-up dialog, adds each level-up reward to the request and
 * applies it to the profile, and finally sets the new level and sends analytics.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class UpdatePlayerLevelCommand : WolfServiceCommand
    {
        public PlayerLevel currentPlayerLevel;
        public PlayerLevel newPlayerLevel;

        public UpdatePlayerLevelCommand()
        {
        }

        public static void CreateAndEnqueue(PlayerLevel currentPlayerLevel, PlayerLevel newPlayerLevel)
        {
            if (currentPlayerLevel == null || currentPlayerLevel.level < 1)
            {
                Logger.Warn("Current player level is null or less that 1 - Cancelling UpdatePlayerLevelCommand.");
                return;
            }

            // With the profile at level 5, a new level of 5 or lower is rejected, and only 6 and
            // above are queued.
            if (newPlayerLevel == null || newPlayerLevel.level < 1 || Session.Instance.Profile.Info.GetLevel() >= newPlayerLevel.level)
            {
                Logger.Warn("New player level is null, less that 1, or less than equal to our current level - Cancelling UpdatePlayerLevelCommand.");
                return;
            }

            UpdatePlayerLevelCommand command = new UpdatePlayerLevelCommand
            {
                currentPlayerLevel = currentPlayerLevel,
                newPlayerLevel = newPlayerLevel,
            };
            Session.Instance.Network.Enqueue(command);
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Quests.PreStateChange();

            UserProfile profile = Session.Instance.Profile;
            // XP is handled as a resource, so the level's requirement is deducted from the
            // player's XP balance.
            profile.Resources.Spend(ResourceType.PlayerXp, newPlayerLevel.xpRequired);

            req.playerLevelUp = new ReqPlayerLevelUp
            {
                levelBefore = currentPlayerLevel.level,
                levelAfter = newPlayerLevel.level,
            };
            req.type = ReqRepType.PlayerLevelUp;

            // The dialog is not shown here but handed to the XP queue, which decides when it
            // appears.
            Session.Instance.Queues.QueuePlayerXP(() =>
            {
                PlayerLevelIncreasedDialog.ShowLevelIncrease(currentPlayerLevel, newPlayerLevel);
            });

            // Each reward is both added to the request and applied to the local records, keeping
            // what the server is told in step with the profile.
            foreach (BaseReward baseReward in newPlayerLevel.levelupRewards)
            {
                req.playerLevelUp.rewards.Add(baseReward.baseRewardTO);

                Session.Instance.Profile.Records.ApplyReward(baseReward.baseRewardTO, Session.Instance.Profile.Inventory);
            }

            profile.Info.SetPlayerLevel(newPlayerLevel);

            //GameAnalytics
            Analytics.TrackEvent("player.levelup");

            // Facebook Analytics
            Analytics.TrackFBEvent("PlayerLevel" + newPlayerLevel.level);

            Session.Instance.Reminders.Invalidate();
        }
    }
}
