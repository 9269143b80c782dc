/*
 * Runtime wrapper around a DialogTemplateTO that keeps the GameConfig root, so the prefab id can
 * be resolved to a UnityAsset on demand. Building it with a null TO leaves dialogTemplateTO unset
 * until Populate is called.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : true
    /// </summary>
    public class DialogTemplate
    {
        #region Fields
        private GameConfig root;
        
        public DialogTemplateTO dialogTemplateTO;
        #endregion

        #region Constructors
        public DialogTemplate(GameConfig root, DialogTemplateTO dialogTemplateTO) 
        {
            this.root = root;

            if (dialogTemplateTO != null)
            {
                Populate(dialogTemplateTO);
            }

        #region Defaults
        #endregion
        }

        public UnityAsset prefab
        {
             // A null prefab id yields null without a lookup. Any other id goes to the root on
             // every read, so nothing is cached, and dialogTemplateTO must already be set.
             get { return ((dialogTemplateTO.prefab == null) ? null : root.GetUnityAssetById(dialogTemplateTO.prefab)); }
        }

        public static DialogTemplate CreateStub(GameConfig root, DialogTemplateTO dialogTemplateTO)
        {
            return new DialogTemplate(root, dialogTemplateTO);
        }
        #endregion

        #region Methods
        public void Populate(DialogTemplateTO dialogTemplateTO)
        {
            this.dialogTemplateTO = dialogTemplateTO;
        }
        #endregion
    }
    
}
