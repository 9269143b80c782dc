/*
 * Gives a drag point a second layer of settings: the highlight key and the overlay-copy flag come
 * from a UIHighlightDragPointTO nested inside the DragPointTO. Populate first lets DragPoint take
 * the shared fields, then keeps the nested record. Both getters read that record live, so they
 * throw until a record with a nested part has been populated.
 */
namespace com.torvinex.wolf.config
{
    public class UIHighlightDragPoint : DragPoint
    {
        private GameConfig root;
        public UIHighlightDragPointTO uIHighlightDragPointTO = null;

        public UIHighlightDragPoint(GameConfig root, DragPointTO _base) : base(root, _base)
        {
            this.root = root;
            if (uIHighlightDragPointTO != null) Populate (_base);
        }

        public string highlightKey {
            get { return uIHighlightDragPointTO.highlightKey; }
        }

        public bool copyScalingSpriteToOverlay {
            get { return uIHighlightDragPointTO.copyScalingSpriteToOverlay; }
        }



        public static UIHighlightDragPoint CreateStub(GameConfig root, DragPointTO _base)
        {
            return new UIHighlightDragPoint(root, _base);
        }

        public override void Populate (DragPointTO _base)
        {
            base.Populate (_base);
			if (_base != null && _base.UIHighlightDragPoint != null) Populate(_base.UIHighlightDragPoint);
        }

        public void Populate (UIHighlightDragPointTO uIHighlightDragPointTO)
        {
            this.uIHighlightDragPointTO = uIHighlightDragPointTO;
        }
    }

}
