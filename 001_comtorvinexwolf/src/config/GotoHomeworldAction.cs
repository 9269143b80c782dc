// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Represents an action whose only own data is the stored GotoHomeworldActionTO.
    /// Populate(BaseActionTO) fills the base fields first and then keeps the nested
    /// GotoHomeworldAction message when the wrapper has one; CreateStub simply calls the
    /// constructor.
    /// </summary>
    public class GotoHomeworldAction : BaseAction
    {
        private GameConfig root;

        public GotoHomeworldActionTO gotoHomeworldActionTO;
        
        public GotoHomeworldAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (gotoHomeworldActionTO != null)
                Populate(_base);
        }



        public static GotoHomeworldAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new GotoHomeworldAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.GotoHomeworldAction != null)
                Populate(_base.GotoHomeworldAction);
        }

        public void Populate(GotoHomeworldActionTO gotoHomeworldActionTO)
        {
            this.gotoHomeworldActionTO = gotoHomeworldActionTO;
        }
    }
}
