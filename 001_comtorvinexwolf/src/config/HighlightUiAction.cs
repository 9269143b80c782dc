// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a HighlightUiActionTO and exposes its key string directly, with no lookup through
    /// root. Populate(BaseActionTO) fills the base fields first, then stores the nested
    /// HighlightUiAction message when present.
    /// </summary>
    public class HighlightUiAction : BaseAction
    {
        private GameConfig root;

        public HighlightUiActionTO highlightUiActionTO;
        
        public HighlightUiAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (highlightUiActionTO != null)
                Populate(_base);
        }


        public string key {
            // Reads through the stored TO, so this throws until Populate has stored one.
            get { return highlightUiActionTO.key; }
        }

        public static HighlightUiAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new HighlightUiAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.HighlightUiAction != null)
                Populate(_base.HighlightUiAction);
        }

        public void Populate(HighlightUiActionTO highlightUiActionTO)
        {
            this.highlightUiActionTO = highlightUiActionTO;
        }
    }
}
