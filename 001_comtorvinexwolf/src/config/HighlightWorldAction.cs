// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a HighlightWorldActionTO and exposes its x and y floats unchanged.
    /// Populate(BaseActionTO) fills the base fields first, then stores the nested
    /// HighlightWorldAction message when the wrapper carries one.
    /// </summary>
    public class HighlightWorldAction : BaseAction
    {
        private GameConfig root;

        public HighlightWorldActionTO highlightWorldActionTO;
        
        public HighlightWorldAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (highlightWorldActionTO != null)
                Populate(_base);
        }


        public float x {
            // Both coordinates read through the stored TO, so they throw before Populate; an unset
            // coordinate comes back as 0f.
            get { return highlightWorldActionTO.x; }
        }

        public float y {
            get { return highlightWorldActionTO.y; }
        }

        public static HighlightWorldAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new HighlightWorldAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.HighlightWorldAction != null)
                Populate(_base.HighlightWorldAction);
        }

        public void Populate(HighlightWorldActionTO highlightWorldActionTO)
        {
            this.highlightWorldActionTO = highlightWorldActionTO;
        }
    }
}
