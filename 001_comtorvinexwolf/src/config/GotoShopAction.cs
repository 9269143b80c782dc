// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a GotoShopActionTO and resolves its shop category id through the shared GameConfig.
    /// Populate(BaseActionTO) runs the base population first, then stores the nested GotoShopAction
    /// message if present. shopCategory performs a fresh root lookup on every read, so it throws if
    /// no TO has been stored and returns null when the id is null.
    /// </summary>
    public class GotoShopAction : BaseAction
    {
        private GameConfig root;

        public GotoShopActionTO gotoShopActionTO;
        
        public GotoShopAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (gotoShopActionTO != null)
                Populate(_base);
        }


        public ShopCategory shopCategory {
            get { return gotoShopActionTO.shopCategory == null ? null : root.GetShopCategoryById(gotoShopActionTO.shopCategory); }
        }

        public static GotoShopAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new GotoShopAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.GotoShopAction != null)
                Populate(_base.GotoShopAction);
        }

        public void Populate(GotoShopActionTO gotoShopActionTO)
        {
            this.gotoShopActionTO = gotoShopActionTO;
        }
    }
}
