// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Builds a SKU view from an InAppPurchaseSkuTO, turning its two per-store lists of
    /// EnvironmentStringTO entries into EnvironmentString lists built against the shared
    /// GameConfig. id, name and nominalUsdCentsValue pass straight through from the stored TO, so
    /// they throw until Populate has run. Populate rebuilds both lists each time it is called.
    /// </summary>
    public class InAppPurchaseSku
    {
        private GameConfig root;

        public InAppPurchaseSkuTO inAppPurchaseSkuTO;
        /// <summary>
        /// Readonly fixes only the list instances; Populate clears and refills both.
        /// </summary>
        public readonly global::System.Collections.Generic.List<EnvironmentString> googlePlaySku = new global::System.Collections.Generic.List<EnvironmentString>();
        public readonly global::System.Collections.Generic.List<EnvironmentString> appStoreSku = new global::System.Collections.Generic.List<EnvironmentString>();
        
        public InAppPurchaseSku(GameConfig root, InAppPurchaseSkuTO inAppPurchaseSkuTO)
        {
            this.root = root;

			if (inAppPurchaseSkuTO != null)
                Populate(inAppPurchaseSkuTO);
        }


        public string id {
            get { return inAppPurchaseSkuTO.id; }
        }

        public int nominalUsdCentsValue {
            // Value in whole US cents as configured, so 199 here stands for one dollar
            // ninety-nine.
            get { return inAppPurchaseSkuTO.nominalUsdCentsValue; }
        }

        public string name {
            get { return inAppPurchaseSkuTO.name; }
        }

        public static InAppPurchaseSku CreateStub(GameConfig root, InAppPurchaseSkuTO inAppPurchaseSkuTO)
        {
            return new InAppPurchaseSku(root, inAppPurchaseSkuTO);
        }

        public void Populate(InAppPurchaseSkuTO inAppPurchaseSkuTO)
        {
            this.inAppPurchaseSkuTO = inAppPurchaseSkuTO;
            // Each list is cleared before refilling so a second Populate replaces rather than
            // appends; entries keep their TO order.
            googlePlaySku.Clear(); inAppPurchaseSkuTO.googlePlaySku.ForEach(value => googlePlaySku.Add(EnvironmentString.CreateAndPopulate(root, value)));
            appStoreSku.Clear(); inAppPurchaseSkuTO.appStoreSku.ForEach(value => appStoreSku.Add(EnvironmentString.CreateAndPopulate(root, value)));
        }
    }
}
