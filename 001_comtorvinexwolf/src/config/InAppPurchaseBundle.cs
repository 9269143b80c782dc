// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Builds a purchasable bundle view from an InAppPurchaseBundleTO, resolving its string ids
    /// into config objects through the shared GameConfig. Plain text fields pass straight through
    /// from the TO, while sku, requirement, uiImage, shopPrefab and buttonPortrait each do a fresh
    /// root lookup on every read. items, by contrast, is resolved once during Populate and kept.
    /// Every property reads through the stored TO, so Populate must have run first.
    /// </summary>
    public class InAppPurchaseBundle
    {
        private GameConfig root;

        public InAppPurchaseBundleTO inAppPurchaseBundleTO;
        /// <summary>
        /// Filled by Populate from the TO's item id list; readonly only fixes the list instance,
        /// whose contents are replaced on each Populate.
        /// </summary>
        public readonly global::System.Collections.Generic.List<InAppPurchaseBundleItem> items = new global::System.Collections.Generic.List<InAppPurchaseBundleItem>();
        
        public InAppPurchaseBundle(GameConfig root, InAppPurchaseBundleTO inAppPurchaseBundleTO)
        {
            this.root = root;

			// A null TO leaves the bundle unpopulated, and reading any property then throws.
			if (inAppPurchaseBundleTO != null)
                Populate(inAppPurchaseBundleTO);
        }


        public string id {
            get { return inAppPurchaseBundleTO.id; }
        }

        public string description {
            get { return inAppPurchaseBundleTO.description; }
        }

        public InAppPurchaseSku sku {
            // Lookup happens on each access, so a change in what root holds for the id shows up
            // here without repopulating.
            get { return inAppPurchaseBundleTO.sku == null ? null : root.GetInAppPurchaseSkuById(inAppPurchaseBundleTO.sku); }
        }

        public RequirementTemplate requirement {
            get { return inAppPurchaseBundleTO.requirement == null ? null : root.GetRequirementById(inAppPurchaseBundleTO.requirement); }
        }

        public ScalingSprite uiImage {
            get { return inAppPurchaseBundleTO.uiImage == null ? null : root.GetScalingSpriteById(inAppPurchaseBundleTO.uiImage); }
        }

        public string infoDescription {
            get { return inAppPurchaseBundleTO.infoDescription; }
        }

        public UnityAsset shopPrefab {
            get { return inAppPurchaseBundleTO.shopPrefab == null ? null : root.GetUnityAssetById(inAppPurchaseBundleTO.shopPrefab); }
        }

        public ScalingSprite buttonPortrait {
            get { return inAppPurchaseBundleTO.buttonPortrait == null ? null : root.GetScalingSpriteById(inAppPurchaseBundleTO.buttonPortrait); }
        }

        public string dividerText {
            get { return inAppPurchaseBundleTO.dividerText; }
        }

        public string tipText {
            get { return inAppPurchaseBundleTO.tipText; }
        }

        public string bundleName {
            get { return inAppPurchaseBundleTO.bundleName; }
        }

        public string calloutText {
            get { return inAppPurchaseBundleTO.calloutText; }
        }

        public static InAppPurchaseBundle CreateStub(GameConfig root, InAppPurchaseBundleTO inAppPurchaseBundleTO)
        {
            return new InAppPurchaseBundle(root, inAppPurchaseBundleTO);
        }

        public void Populate(InAppPurchaseBundleTO inAppPurchaseBundleTO)
        {
            this.inAppPurchaseBundleTO = inAppPurchaseBundleTO;
            // Clearing first makes repopulation replace the list; each id becomes one root lookup
            // result, in order, so ids a, b, a give three entries with the first and third the
            // same lookup.
            items.Clear(); inAppPurchaseBundleTO.items.ForEach(value => items.Add(root.GetInAppPurchaseBundleItemById(value)));
        }
    }
}
