/*
 * World event variant for a WorldEventTO carrying a WorldEntityEvent sub-message. It exposes the
 * entity event type and builds an EntitySelector wrapper from the nested selector message.
 */
namespace com.torvinex.wolf.config
{
    public class WorldEntityEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldEntityEventTO worldEntityEventTO;
		
		public WorldEntityEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldEntityEventTO != null)
				Populate(_base);
			}

		/// <summary>
		/// Reads the stored message directly, so Populate must have attached the sub-message first.
		/// </summary>
		public EntityEventType type 
		{
			get { return worldEntityEventTO.type; }
		}

		private EntitySelector _selector;
		public EntitySelector selector
		{
			get { return _selector; }
		}
		

		public static WorldEntityEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldEntityEvent(root, _base);
		}
		
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldEntityEvent != null)
				Populate(_base.WorldEntityEvent);
		}

		/// <summary>
		/// Expects a non-null message. The selector stub is made from the nested EntitySelectorTO
		/// and then filled from it.
		/// </summary>
		public void Populate(WorldEntityEventTO worldEntityEventTO)
		{
			this.worldEntityEventTO = worldEntityEventTO;

			if(worldEntityEventTO.selector != null)
				_selector = EntitySelector.CreateStub(root, worldEntityEventTO.selector);
			if(_selector != null)
				_selector.Populate(worldEntityEventTO.selector);
		}

	}
}
