/*
 * Consumes an inventory reward through one of two entry points. CreateAndEnqueue hands the command
 * to the network queue. CreateAndExecute shows a quick-load transition, marks the command as RPC
 * and starts its Execute coroutine at once. Execute consumes the reward on the profile, attaches
 * the consume result to the request and, for chest currency rewards, adds the amount to the
 * resource's chest stat. The transition lock is set only by CreateAndExecute and is released in
 * HandleResponse or HandleMocked.
 */
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class ConsumeInventoryCommand : WolfServiceCommand
    {
        private UserProfile profile;
        private BaseRewardTO reward;
        private Transition.Lock transitionLock;

        /// <summary>
        /// Backs isRPC; it stays false unless CreateAndExecute sets it.
        /// </summary>
        private bool _isRPC;

        internal override bool isRPC
        {
            get { return _isRPC; }
        }

        public ConsumeInventoryCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.consumeInventory = new ReqConsumeInventory()
            {
                reward = reward,
            };
            req.type = ReqRepType.ConsumeInventory;
                   
            // The request's data is filled only when consume returns a result; a null result
            // leaves it unset.
            UserRecords.RewardResults? rewardResult = profile.Inventory.consume(reward);
            if (rewardResult != null)
            {
                req.consumeInventory.data = rewardResult.Value.PopulateToTO();
            }
            
            // Example: a chest reward of 50 of a resource whose template names a chest stat adds
            // 50 to that stat. Other source types, and templates without a chest stat, add
            // nothing.
            if(reward.CurrencyReward != null &&
               reward.sourceType == RewardSourceType.Chest)
            {
                ResourceTO to = reward.CurrencyReward.resource;
                ResourceTemplate t = ConfigUtils.GetResourceTemplateByType(to.type);
                if (t != null)
                {
                    if(t.chestStatId != null)
                    {
                        profile.Stats.AddStat(t.chestStatId.id, to.amount);
                    }
                }
            }
        }

        public static ConsumeInventoryCommand CreateAndEnqueue(UserProfile profile, BaseRewardTO reward)
        {
            ConsumeInventoryCommand cmd = new ConsumeInventoryCommand();
            cmd.profile = profile;
            cmd.reward = reward;
            Session.Instance.Network.Enqueue(cmd);
            
            return cmd;
        }
        
        /**
         * For now, create & execute this in one swoop
         */
        public static void CreateAndExecute(UserProfile profile, BaseRewardTO reward)
        {
            ConsumeInventoryCommand cmd = new ConsumeInventoryCommand();
            cmd.profile = profile;
            cmd.reward = reward;
            cmd.transitionLock = Transition.Show(TransitionType.QuickLoad);
            cmd._isRPC = true;
            WolfServiceResult result = new WolfServiceResult();
            Session.Instance.StartCoroutine(cmd.Execute(result));
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            if (transitionLock != null)
            {
                transitionLock.Release();
            }
            base.HandleResponse(resp);
        }


        /// <summary>
        /// The mocked path consumes the reward locally and releases the lock without calling the
        /// base handler.
        /// </summary>
        internal override void HandleMocked()
        {
            profile.Inventory.consume(reward);
            if (transitionLock != null)
            {
                transitionLock.Release();
            }
        }
    }
}
