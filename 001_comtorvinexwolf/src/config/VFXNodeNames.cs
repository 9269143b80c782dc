/*
 * Wraps one VFXNodeNamesTO and exposes its type and node names by reading through the stored TO on
 * every access, so nothing is copied.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VFXNodeNamesTO: the model node names that stand for one VFX node type.
    /// </summary>
    public class VFXNodeNames
    {
        private GameConfig root;
        public VFXNodeNamesTO vfxNodeNamesTO;

        public VFXNodeNames(GameConfig root, VFXNodeNamesTO vfxNodeNamesTO)
        {
            this.root = root;
            if (vfxNodeNamesTO != null) Populate(vfxNodeNamesTO);
        }

        public VFXNodeType type
        {
            get { return vfxNodeNamesTO.type; }
        }

        /// <summary>
        /// Returns the TO's own list as an ICollection, so adding or removing through it changes
        /// the TO. It needs vfxNodeNamesTO to be set.
        /// </summary>
        public System.Collections.Generic.ICollection<string> nodeNames
        {
            get { return vfxNodeNamesTO.nodeNames; }
        }

        public static VFXNodeNames CreateStub(GameConfig root, VFXNodeNamesTO vfxNodeNamesTO)
        {
            return new VFXNodeNames(root, vfxNodeNamesTO);
        }

        public void Populate(VFXNodeNamesTO vfxNodeNamesTO)
        {
            this.vfxNodeNamesTO = vfxNodeNamesTO;
        }
    }
}
