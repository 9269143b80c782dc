/*
 * Runtime form of a BaseActionTO that carries a dialogue branch. The BaseAction base handles the
 * shared fields, and this class keeps the DialogueActionTO plus a DialogScript built from its
 * nested script. Populate on the base TO runs base population first and then the typed Populate,
 * which wraps the script.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : DialogueScript={DialogScript}
    /// </summary>
    public class DialogueAction : BaseAction
    {
        #region Fields
        private GameConfig root;

        public DialogueActionTO dialogueActionTO;

        private DialogScript _dialogueScript;
        #endregion

        #region Constructors
        public DialogueAction(GameConfig root, BaseActionTO _base) : base(root, _base) 
        {
            this.root = root;
            if (dialogueActionTO != null)
            {
                Populate(_base);
            }

        #region Defaults
        #endregion
        }

        public DialogScript dialogueScript
        {
            get { return this._dialogueScript; }
        }

        public static DialogueAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new DialogueAction(root, _base);
        }
        #endregion

        #region Methods
        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.DialogueAction != null)
            {
                this.Populate(_base.DialogueAction);
            }

        }

        /// <summary>
        /// dialogueActionTO must not be null, because its dialogueScript is read at once.
        /// </summary>
        public void Populate(DialogueActionTO dialogueActionTO)
        {
            this.dialogueActionTO = dialogueActionTO;
                        // A new DialogScript stub is made from the nested TO and then populated
                        // with that same TO. A null nested script creates no new wrapper.
                        if (dialogueActionTO.dialogueScript != null) this._dialogueScript = DialogScript.CreateStub(root, dialogueActionTO.dialogueScript);

            if (this._dialogueScript != null) this._dialogueScript.Populate(dialogueActionTO.dialogueScript);

        }

        #endregion
    }
    
}
