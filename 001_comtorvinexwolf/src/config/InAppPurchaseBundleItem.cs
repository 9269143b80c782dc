// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps an InAppPurchaseBundleItemTO and owns the BaseReward built from its nested reward
    /// message. Populate first stores the TO, then creates and fills the reward, which reward
    /// exposes read-only.
    /// </summary>
    public class InAppPurchaseBundleItem
    {
        private GameConfig root;

        public InAppPurchaseBundleItemTO inAppPurchaseBundleItemTO;
        BaseReward _reward;
        
        public InAppPurchaseBundleItem(GameConfig root, InAppPurchaseBundleItemTO inAppPurchaseBundleItemTO)
        {
            this.root = root;

			if (inAppPurchaseBundleItemTO != null)
                Populate(inAppPurchaseBundleItemTO);
        }


        public BaseReward reward {
            get { return _reward; }
        }

        public static InAppPurchaseBundleItem CreateStub(GameConfig root, InAppPurchaseBundleItemTO inAppPurchaseBundleItemTO)
        {
            return new InAppPurchaseBundleItem(root, inAppPurchaseBundleItemTO);
        }

        public void Populate(InAppPurchaseBundleItemTO inAppPurchaseBundleItemTO)
        {
            this.inAppPurchaseBundleItemTO = inAppPurchaseBundleItemTO;
            // CreateStub builds the reward against root and Populate then fills it from the same
            // message; with no reward in the TO no new reward is created.
            if (inAppPurchaseBundleItemTO.reward != null) _reward = BaseReward.CreateStub(root, inAppPurchaseBundleItemTO.reward);
            if (_reward != null) _reward.Populate(inAppPurchaseBundleItemTO.reward);
        }
    }
}
