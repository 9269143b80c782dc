using com.torvinex.wolf.commands;

namespace comms
{
    /// <summary>
    /// Claims a reward the server granted: it is applied to the profile at once (resources, boosts,
    /// a building ...), marked claimed, and the request tells the server what the client did with
    /// it (e.g. where a rewarded building was placed).
    /// </summary>
    public class ClaimRewardCommand : WolfServiceCommand
    {
        private UserProfile profile;
        private RewardTO reward;

        // required for deserializing
        public ClaimRewardCommand()
        {
        }

        public static ClaimRewardCommand CreateAndEnqueue(UserProfile profile, RewardTO reward)
        {
            ClaimRewardCommand cmd = new ClaimRewardCommand()
            {
                profile = profile,
                reward = reward
            };
            Session.Instance.Network.Enqueue(cmd);
            return cmd;
        }

        protected override void Execute(WolfServiceReq req)
        {
            UserRecords.RewardResults result = profile.Records.ApplyReward(reward.rewardTemplate, profile.Inventory);
            reward.claimed = true;

            req.claimReward = new ReqClaimReward()
            {
                rewardId = reward.id,
                data = result.PopulateToTO()
            };
        }
    }
}
