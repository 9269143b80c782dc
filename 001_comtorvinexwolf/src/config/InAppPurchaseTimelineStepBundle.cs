/*
 * Extends the timeline step with a bundle and an in-progress dialog, both resolved by id through
 * GameConfig. Populate stores the base record first and then the bundle sub-message if the record
 * has one, and both getters read that sub-message.
 */
namespace com.torvinex.wolf.config {
    public class InAppPurchaseTimelineStepBundle : InAppPurchaseTimelineStep {
        private GameConfig root;
        public InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO;
        public InAppPurchaseTimelineStepBundle(GameConfig root, InAppPurchaseTimelineStepTO _base) : base(root, _base) { 
            this.root = root;
            if (inAppPurchaseTimelineStepBundleTO != null) base.Populate(_base);
        }
        /// <summary>
        /// A null id gives null; any other id is looked up again in root on every access, with no
        /// caching.
        /// </summary>
        public InAppPurchaseBundle bundle {
            get {
                return inAppPurchaseTimelineStepBundleTO.bundle == null ? null : root.GetInAppPurchaseBundleById(inAppPurchaseTimelineStepBundleTO.bundle);
            }
        }

        public UnityAsset inProgressDialog {
            get {
                return inAppPurchaseTimelineStepBundleTO.inProgressDialog == null ? null : root.GetUnityAssetById(inAppPurchaseTimelineStepBundleTO.inProgressDialog);
            }
        }

        public static InAppPurchaseTimelineStepBundle CreateStub(GameConfig root, InAppPurchaseTimelineStepTO _base) {
            return new InAppPurchaseTimelineStepBundle(root, _base);
        }
        /// <summary>
        /// A record without the bundle sub-message leaves any earlier sub-message in place.
        /// </summary>
        public override void Populate(InAppPurchaseTimelineStepTO _base) {
            base.Populate(_base);
            if (_base != null && _base.InAppPurchaseTimelineStepBundle != null) this.Populate(_base.InAppPurchaseTimelineStepBundle);
        }
        public void Populate(InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO) {
            this.inAppPurchaseTimelineStepBundleTO = inAppPurchaseTimelineStepBundleTO;
        }

  } // end class 
} // end package
