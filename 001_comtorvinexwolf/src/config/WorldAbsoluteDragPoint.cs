/*
 * Wraps a DragPointTO whose WorldAbsoluteDragPoint sub-message is set and exposes that
 * sub-message's position as a Position wrapper built on the same GameConfig.
 */
namespace com.torvinex.wolf.config
{
    public class WorldAbsoluteDragPoint : DragPoint
    {
		private GameConfig root;
    	
		public WorldAbsoluteDragPointTO worldAbsoluteDragPointTO;
		
		public WorldAbsoluteDragPoint(GameConfig root, DragPointTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldAbsoluteDragPointTO != null)
				Populate(_base);
			}

		private Position _position;
		public Position position
		{
			get { return _position; }
		}
		

		public static WorldAbsoluteDragPoint CreateStub(GameConfig root, DragPointTO _base)
		{
			return new WorldAbsoluteDragPoint(root, _base);
		}
		
		/// <summary>
		/// Runs the base population first. It then fills this type's part only when the base
		/// message carries a WorldAbsoluteDragPoint sub-message; otherwise position keeps its
		/// current value.
		/// </summary>
		public override void Populate(DragPointTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldAbsoluteDragPoint != null)
				Populate(_base.WorldAbsoluteDragPoint);
		}

		/// <summary>
		/// Expects a non-null message. It builds the Position stub from the nested PositionTO and
		/// then fills that stub from the same message.
		/// </summary>
		public void Populate(WorldAbsoluteDragPointTO worldAbsoluteDragPointTO)
		{
			this.worldAbsoluteDragPointTO = worldAbsoluteDragPointTO;

			if(worldAbsoluteDragPointTO.position != null)
				_position = Position.CreateStub(root, worldAbsoluteDragPointTO.position);
			if(_position != null)
				_position.Populate(worldAbsoluteDragPointTO.position);
		}

	}
}
