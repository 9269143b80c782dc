// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a HighlightBuildingActionTO and builds a BuildingSelector from its nested selector
    /// message. Unlike the id-backed actions, the selector is an object owned by this action,
    /// created during Populate and exposed read-only through selector. Populate(BaseActionTO) fills
    /// the base fields first, then passes the nested HighlightBuildingAction message to the typed
    /// Populate.
    /// </summary>
    public class HighlightBuildingAction : BaseAction
    {
        private GameConfig root;

        public HighlightBuildingActionTO highlightBuildingActionTO;
        BuildingSelector _selector;
        
        public HighlightBuildingAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (highlightBuildingActionTO != null)
                Populate(_base);
        }


        public BuildingSelector selector {
            get { return _selector; }
        }

        public static HighlightBuildingAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new HighlightBuildingAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.HighlightBuildingAction != null)
                Populate(_base.HighlightBuildingAction);
        }

        public void Populate(HighlightBuildingActionTO highlightBuildingActionTO)
        {
            this.highlightBuildingActionTO = highlightBuildingActionTO;
            // Two steps in this order: CreateStub makes the selector against root, then Populate
            // fills it from the same TO; with no selector in the TO no new selector is created.
            if (highlightBuildingActionTO.selector != null) _selector = BuildingSelector.CreateStub(root, highlightBuildingActionTO.selector);
            if (_selector != null) _selector.Populate(highlightBuildingActionTO.selector);
        }
    }
}
