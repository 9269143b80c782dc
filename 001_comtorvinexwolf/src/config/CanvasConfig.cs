/*
 * Wraps a CanvasConfigTO. The prefab asset is looked up in root by id on every read, while the
 * environmental effect templates and faction prefabs are rebuilt from the TO in Populate, which
 * the constructor runs for a non-null TO.
 */
namespace com.torvinex.wolf.config {
    public class CanvasConfig {
        private GameConfig root;
        public CanvasConfigTO canvasConfigTO;
        public readonly System.Collections.Generic.List<EnvironmentalEffectTemplate> environmentalEffects = new System.Collections.Generic.List<EnvironmentalEffectTemplate>();
        public readonly System.Collections.Generic.List<FactionPrefab> factionPrefab = new System.Collections.Generic.List<FactionPrefab>();
        public CanvasConfig(GameConfig root, CanvasConfigTO canvasConfigTO) {
            this.root = root;
            if (canvasConfigTO != null) Populate(canvasConfigTO);
        }
        public UnityAsset prefab {
            get {
                // The TO's prefab defaults to an empty string, so an unset prefab still goes to
                // GetUnityAssetById rather than returning null here.
                return canvasConfigTO.prefab == null ? null : root.GetUnityAssetById(canvasConfigTO.prefab);
            }
        }
        public static CanvasConfig CreateStub(GameConfig root, CanvasConfigTO canvasConfigTO) {
            return new CanvasConfig(root, canvasConfigTO);
        }
        public void Populate(CanvasConfigTO canvasConfigTO) {
            this.canvasConfigTO = canvasConfigTO;
            // Cleared first so repeated Populate calls replace the entries instead of adding to
            // them; entries keep the TO's order.
            environmentalEffects.Clear();
            canvasConfigTO.environmentalEffects.ForEach((EnvironmentalEffectTemplateTO value) => environmentalEffects.Add(EnvironmentalEffectTemplate.CreateAndPopulate(root, value)));
            factionPrefab.Clear();
            canvasConfigTO.factionPrefab.ForEach((FactionPrefabTO value) => factionPrefab.Add(FactionPrefab.CreateAndPopulate(root, value)));
        }
    }
}
