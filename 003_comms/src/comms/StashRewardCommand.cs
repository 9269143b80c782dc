using com.torvinex.wolf.commands;

namespace comms
{
    /// <summary>
    /// Puts a reward the server granted into the player's inventory, to be used later, and marks it
    /// claimed.
    /// </summary>
    public class StashRewardCommand : WolfServiceCommand
    {
        private UserProfile profile;
        private RewardTO reward;

        // required for deserializing
        public StashRewardCommand()
        {
        }

        public static StashRewardCommand CreateAndEnqueue(UserProfile profile, RewardTO reward)
        {
            StashRewardCommand cmd = new StashRewardCommand()
            {
                profile = profile,
                reward = reward
            };
            Session.Instance.Network.Enqueue(cmd);
            return cmd;
        }

        protected override void Execute(WolfServiceReq req)
        {
            profile.Inventory.add(reward.rewardTemplate);
            reward.claimed = true;

            req.stashReward = new ReqStashReward()
            {
                rewardId = reward.id
            };
        }
    }
}
