/*
 * Runtime view of a ClientContextTO whose DialogTypeContext branch is set. The ClientContext base
 * takes the shared part, and this class keeps the typed DialogTypeContextTO for dialogClass and
 * content. CreateAndPopulate builds the object and then runs Populate, which fills base state
 * first and only then the typed part.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    public class DialogTypeContext : ClientContext
    {
        #region Fields
        private GameConfig root;

        public DialogTypeContextTO dialogTypeContextTO;
        #endregion

        #region Constructors
        public DialogTypeContext(GameConfig root, ClientContextTO _base) : base(root, _base) 
        {
            this.root = root;
            if (dialogTypeContextTO != null)
            {
                Populate(_base);
            }

        #region Defaults
        #endregion
        }

        public string dialogClass
        {
            get { return this.dialogTypeContextTO.dialogClass; }
        }

        public string content
        {
            get { return this.dialogTypeContextTO.content; }
            // Writes go straight into the wrapped TO, so a later serialization of that TO carries
            // the new content. Both reads and writes need dialogTypeContextTO to be set.
            set { this.dialogTypeContextTO.content = value; }
        }

        public static DialogTypeContext CreateStub(GameConfig root, ClientContextTO _base)
        {
            return new DialogTypeContext(root, _base);
        }

        public static DialogTypeContext CreateAndPopulate(GameConfig root, ClientContextTO _base)
        {
            DialogTypeContext item = new DialogTypeContext(root, _base);
            item.Populate(_base);

            return item;
        }
        #endregion

        #region Methods
        public override void Populate(ClientContextTO _base)
        {
            base.Populate(_base);
            // Only contexts carrying the dialog branch reach the typed Populate; any other context
            // gets base population alone.
            if (_base != null && _base.DialogTypeContext != null)
            {
                this.Populate(_base.DialogTypeContext);
            }

        }

        public void Populate(DialogTypeContextTO dialogTypeContextTO)
        {
            this.dialogTypeContextTO = dialogTypeContextTO;
        }

        #endregion
    }
    
}
