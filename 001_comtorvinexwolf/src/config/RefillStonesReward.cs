/*
 * A BaseReward subtype whose own state is the RefillStonesRewardTO sub-message. Populate fills the
 * shared base reward data from the BaseRewardTO, then stores that sub-message only when it is
 * present, otherwise keeping the previous value.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class RefillStonesReward : BaseReward
    {
        private GameConfig root;
        public RefillStonesRewardTO refillStonesRewardTO;

        public RefillStonesReward(GameConfig root, BaseRewardTO _base) : base(root, _base)
        {
            this.root = root;
            if (refillStonesRewardTO != null) Populate(_base);
        }

        public static RefillStonesReward CreateStub(GameConfig root, BaseRewardTO _base)
        {
            return new RefillStonesReward(root, _base);
        }

        public override void Populate(BaseRewardTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.RefillStonesReward != null) Populate(_base.RefillStonesReward);
        }

        /// <summary>
        /// Only keeps the reference; the message carries no fields of its own.
        /// </summary>
        public void Populate(RefillStonesRewardTO refillStonesRewardTO)
        {
            this.refillStonesRewardTO = refillStonesRewardTO;
        }
    }
}
