/*
 * Builds a runtime view over a VFXSetTemplateTO by wrapping each of its VFXTemplateTO entries in a
 * VFXTemplate that shares the same root.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VFXSetTemplateTO; vfx is rebuilt by Populate.
    /// </summary>
    public class VFXSetTemplate
    {
        private GameConfig root;
        public VFXSetTemplateTO vfxSetTemplateTO;
        public readonly System.Collections.Generic.List<VFXTemplate> vfx = new System.Collections.Generic.List<VFXTemplate>();

        public VFXSetTemplate(GameConfig root, VFXSetTemplateTO vfxSetTemplateTO)
        {
            this.root = root;
            if (vfxSetTemplateTO != null) Populate(vfxSetTemplateTO);
        }

        public static VFXSetTemplate CreateStub(GameConfig root, VFXSetTemplateTO vfxSetTemplateTO)
        {
            return new VFXSetTemplate(root, vfxSetTemplateTO);
        }

        public void Populate(VFXSetTemplateTO vfxSetTemplateTO)
        {
            this.vfxSetTemplateTO = vfxSetTemplateTO;
            // Cleared before the rebuild, so repeated Populate calls replace the entries rather
            // than append to them. Each new wrapper builds its own faction prefab list in turn.
            vfx.Clear();
            vfxSetTemplateTO.vfx.ForEach((VFXTemplateTO value) => vfx.Add(VFXTemplate.CreateAndPopulate(root, value)));
        }
    }
}
