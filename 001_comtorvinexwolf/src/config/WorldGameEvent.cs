/*
 * World event variant for a WorldEventTO carrying a WorldGameEvent sub-message. It exposes that
 * message's WorldGameEventType.
 */
namespace com.torvinex.wolf.config
{
    public class WorldGameEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldGameEventTO worldGameEventTO;
		
		public WorldGameEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldGameEventTO != null)
				Populate(_base);
			}

		/// <summary>
		/// No null check, so this is only valid after Populate has attached the sub-message.
		/// </summary>
		public WorldGameEventType type 
		{
			get { return worldGameEventTO.type; }
		}
		

		public static WorldGameEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldGameEvent(root, _base);
		}
		
		/// <summary>
		/// Stores the base part before the sub-message.
		/// </summary>
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldGameEvent != null)
				Populate(_base.WorldGameEvent);
		}

		public void Populate(WorldGameEventTO worldGameEventTO)
		{
			this.worldGameEventTO = worldGameEventTO;

		}

	}
}
