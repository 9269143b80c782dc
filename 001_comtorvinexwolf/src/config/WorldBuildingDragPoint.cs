/*
 * Drag point variant for a DragPointTO whose WorldBuildingDragPoint sub-message is set. It turns
 * that sub-message's BuildingSelectorTO into a BuildingSelector built on the shared GameConfig.
 */
namespace com.torvinex.wolf.config
{
    public class WorldBuildingDragPoint : DragPoint
    {
		private GameConfig root;
    	
		public WorldBuildingDragPointTO worldBuildingDragPointTO;
		
		public WorldBuildingDragPoint(GameConfig root, DragPointTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldBuildingDragPointTO != null)
				Populate(_base);
			}

		private BuildingSelector _selector;
		public BuildingSelector selector
		{
			get { return _selector; }
		}
		

		public static WorldBuildingDragPoint CreateStub(GameConfig root, DragPointTO _base)
		{
			return new WorldBuildingDragPoint(root, _base);
		}
		
		/// <summary>
		/// Runs the base population first. Without the sub-message, the selector is left untouched.
		/// </summary>
		public override void Populate(DragPointTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldBuildingDragPoint != null)
				Populate(_base.WorldBuildingDragPoint);
		}

		/// <summary>
		/// Takes a non-null message. The selector stub is created from the nested selector message
		/// and then populated from it.
		/// </summary>
		public void Populate(WorldBuildingDragPointTO worldBuildingDragPointTO)
		{
			this.worldBuildingDragPointTO = worldBuildingDragPointTO;

			if(worldBuildingDragPointTO.selector != null)
				_selector = BuildingSelector.CreateStub(root, worldBuildingDragPointTO.selector);
			if(_selector != null)
				_selector.Populate(worldBuildingDragPointTO.selector);
		}

	}
}
