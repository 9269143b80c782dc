/*
 * Runtime wrapper for a DialogueActionTypeTO that resolves two id references through the
 * GameConfig root: prefab to a UnityAsset, and opposite to another DialogueActionType. Both are
 * looked up on each read, so nothing is cached.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : true
    /// </summary>
    public class DialogueActionType
    {
        #region Fields
        private GameConfig root;
        
        public DialogueActionTypeTO dialogueActionTypeTO;
        #endregion

        #region Constructors
        public DialogueActionType(GameConfig root, DialogueActionTypeTO dialogueActionTypeTO) 
        {
            this.root = root;

            if (dialogueActionTypeTO != null)
            {
                Populate(dialogueActionTypeTO);
            }

        #region Defaults
        #endregion
        }

        public UnityAsset prefab
        {
             get { return ((dialogueActionTypeTO.prefab == null) ? null : root.GetUnityAssetById(dialogueActionTypeTO.prefab)); }
        }

        public DialogueActionType opposite
        {
             // A null opposite id returns null without a lookup. Otherwise the root finds the type
             // by id, so pairs of types can point at each other without either being built ahead
             // of time.
             get { return ((dialogueActionTypeTO.opposite == null) ? null : root.GetDialogueActionTypeById(dialogueActionTypeTO.opposite)); }
        }

        public static DialogueActionType CreateStub(GameConfig root, DialogueActionTypeTO dialogueActionTypeTO)
        {
            return new DialogueActionType(root, dialogueActionTypeTO);
        }
        #endregion

        #region Methods
        public void Populate(DialogueActionTypeTO dialogueActionTypeTO)
        {
            this.dialogueActionTypeTO = dialogueActionTypeTO;
        }
        #endregion
    }
    
}
