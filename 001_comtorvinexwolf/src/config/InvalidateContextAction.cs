/*
 * Action subtype with no properties of its own. Its Populate stores the base action record and
 * then the InvalidateContextAction sub-message when the record carries one.
 */
namespace com.torvinex.wolf.config {
    public class InvalidateContextAction : BaseAction {
        private GameConfig root;
        public InvalidateContextActionTO invalidateContextActionTO;
        public InvalidateContextAction(GameConfig root, BaseActionTO _base) : base(root, _base) { 
            this.root = root;
            if (invalidateContextActionTO != null) base.Populate(_base);
        }
        public static InvalidateContextAction CreateStub(GameConfig root, BaseActionTO _base) {
            return new InvalidateContextAction(root, _base);
        }
        /// <summary>
        /// Calls the base first, so the base fields are set even when the sub-message is absent.
        /// </summary>
        public override void Populate(BaseActionTO _base) {
            base.Populate(_base);
            if (_base != null && _base.InvalidateContextAction != null) this.Populate(_base.InvalidateContextAction);
        }
        public void Populate(InvalidateContextActionTO invalidateContextActionTO) {
            this.invalidateContextActionTO = invalidateContextActionTO;
        }

  } // end class 
} // end package
