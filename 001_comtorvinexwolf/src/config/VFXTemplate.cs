/*
 * Wraps one VFXTemplateTO. vfxType reads straight through to the TO, vfxEffect looks its asset id
 * up in the GameConfig root, and Populate builds a FactionPrefab wrapper for each entry of the TO.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VFXTemplateTO; the effect id resolves on each read, and factionPrefab is rebuilt by
    /// Populate.
    /// </summary>
    public class VFXTemplate
    {
        private GameConfig root;
        public VFXTemplateTO vfxTemplateTO;
        public readonly System.Collections.Generic.List<FactionPrefab> factionPrefab = new System.Collections.Generic.List<FactionPrefab>();

        public VFXTemplate(GameConfig root, VFXTemplateTO vfxTemplateTO)
        {
            this.root = root;
            if (vfxTemplateTO != null) Populate(vfxTemplateTO);
        }

        public VFXNodeType vfxType
        {
            get { return vfxTemplateTO.vfxType; }
        }

        public UnityAsset vfxEffect
        {
            // Looked up on every read rather than cached, so a changed id or a changed root shows
            // at once. A null id returns null without calling the root.
            get { return vfxTemplateTO.vfxEffect == null ? null : root.GetUnityAssetById(vfxTemplateTO.vfxEffect); }
        }

        public static VFXTemplate CreateAndPopulate(GameConfig root, VFXTemplateTO vfxTemplateTO)
        {
            return new VFXTemplate(root, vfxTemplateTO);
        }

        public void Populate(VFXTemplateTO vfxTemplateTO)
        {
            this.vfxTemplateTO = vfxTemplateTO;
            // Cleared first so that Populate can be called again without duplicating entries.
            factionPrefab.Clear();
            vfxTemplateTO.factionPrefab.ForEach((FactionPrefabTO value) => factionPrefab.Add(FactionPrefab.CreateAndPopulate(root, value)));
        }
    }
}
