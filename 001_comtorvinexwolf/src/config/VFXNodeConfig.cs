/*
 * Builds a runtime view over a VFXNodeConfigTO by wrapping each of its entries in a VFXNodeNames
 * that shares the same GameConfig root.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VFXNodeConfigTO; vfxNodeNames is rebuilt by Populate.
    /// </summary>
    public class VFXNodeConfig
    {
        private GameConfig root;
        public VFXNodeConfigTO vfxNodeConfigTO;
        public readonly System.Collections.Generic.List<VFXNodeNames> vfxNodeNames = new System.Collections.Generic.List<VFXNodeNames>();

        public VFXNodeConfig(GameConfig root, VFXNodeConfigTO vfxNodeConfigTO)
        {
            this.root = root;
            if (vfxNodeConfigTO != null) Populate(vfxNodeConfigTO);
        }

        public static VFXNodeConfig CreateStub(GameConfig root, VFXNodeConfigTO vfxNodeConfigTO)
        {
            return new VFXNodeConfig(root, vfxNodeConfigTO);
        }

        public void Populate(VFXNodeConfigTO vfxNodeConfigTO)
        {
            this.vfxNodeConfigTO = vfxNodeConfigTO;
            // The list is cleared first, so calling Populate again replaces the entries: a TO with
            // 3 entries populated twice yields 3 wrappers, not 6. The argument must not be null,
            // because its list is read directly.
            vfxNodeNames.Clear();
            vfxNodeConfigTO.vfxNodeNames.ForEach((VFXNodeNamesTO value) => vfxNodeNames.Add(VFXNodeNames.CreateStub(root, value)));
        }
    }
}
