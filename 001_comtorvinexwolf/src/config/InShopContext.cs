/*
 * Client context for the shop that resolves its category id to a ShopCategory through GameConfig.
 * CreateAndPopulate builds and populates in one step, while CreateStub leaves population to the
 * caller.
 */
namespace com.torvinex.wolf.config {
    public class InShopContext : ClientContext {
        private GameConfig root;
        public InShopContextTO inShopContextTO;
        public InShopContext(GameConfig root, ClientContextTO _base) : base(root, _base) { 
            this.root = root;
            if (inShopContextTO != null) base.Populate(_base);
        }
        public ShopCategory inShopCategory { 
            get {
                // Read-only: the category is looked up on each access, and a null id yields null.
                return inShopContextTO.inShopCategory == null ? null : root.GetShopCategoryById(inShopContextTO.inShopCategory);
            }
        }

        public static InShopContext CreateStub(GameConfig root, ClientContextTO _base) {
            return new InShopContext(root, _base);
        }
        public static InShopContext CreateAndPopulate(GameConfig root, ClientContextTO _base) {
            InShopContext newClass = new InShopContext(root, _base);
            newClass.Populate(_base);
            return newClass;
        }
        public override void Populate(ClientContextTO _base) {
            base.Populate(_base);
            if (_base != null && _base.InShopContext != null) this.Populate(_base.InShopContext);
        }
        public void Populate(InShopContextTO inShopContextTO) {
            this.inShopContextTO = inShopContextTO;
        }

  } // end class 
} // end package
