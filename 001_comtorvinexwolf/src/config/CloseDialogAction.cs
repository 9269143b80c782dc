/*
 * Typed view of a close-dialog action. It extends BaseAction and exposes the dialog name and
 * allDialogs flag from the CloseDialogAction sub-message of a BaseActionTO. Both getters read the
 * linked closeDialogActionTO directly, so they need Populate to have linked a sub-message first.
 */
namespace com.torvinex.wolf.config
{
    using System.Runtime.CompilerServices;

    public class CloseDialogAction : BaseAction
    {
        public CloseDialogAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (this.closeDialogActionTO != null)
            {
                this.Populate(_base);
            }
        }

        public bool allDialogs
        {
            get
            {
                return this.closeDialogActionTO.allDialogs;
            }
        }

        public string dialog
        {
            get
            {
                return this.closeDialogActionTO.dialog;
            }
        }

        public static CloseDialogAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new CloseDialogAction(root, _base);
        }

        /// <summary>
        /// The base part is populated before the close-dialog part. A BaseActionTO without a
        /// CloseDialogAction leaves closeDialogActionTO as it was.
        /// </summary>
        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if ((_base != null) && (_base.CloseDialogAction != null))
            {
                this.Populate(_base.CloseDialogAction);
            }
        }

        /// <summary>
        /// Only stores the reference; the getters read it live, so later changes to that TO show
        /// through them.
        /// </summary>
        public void Populate(CloseDialogActionTO closeDialogActionTO)
        {
            this.closeDialogActionTO = closeDialogActionTO;
        }

        public CloseDialogActionTO closeDialogActionTO;
        private GameConfig root;
    }
}
