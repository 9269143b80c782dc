/*
 * Wraps a DialogScriptTO and exposes its dialogue text. The getter reads through the stored TO, so
 * it throws NullReferenceException if the object was built with null and never populated.
 */
namespace com.torvinex.wolf.config
{
    public class DialogScript
    {
        private GameConfig root;
        public DialogScriptTO dialogScriptTO;
        
        public DialogScript(GameConfig root, DialogScriptTO dialogScriptTO)
        {
            this.root = root;
            if (dialogScriptTO != null) Populate(dialogScriptTO);
        }
        
        public string dialogue
        {
            get { return dialogScriptTO.dialogue; }
        }

        /// <summary>
        /// Only constructs the object; the constructor already populates a non-null TO.
        /// </summary>
        public static DialogScript CreateStub(GameConfig root, DialogScriptTO dialogScriptTO)
        {
            DialogScript dialogScript = new DialogScript(root, dialogScriptTO);
            return dialogScript;
        }

        public void Populate(DialogScriptTO dialogScriptTO)
        {
            this.dialogScriptTO = dialogScriptTO;
        }
    }
}
