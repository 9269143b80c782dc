/*
 * World event variant chosen when a WorldEventTO carries a WorldBuildingCompleteEvent sub-message.
 * That sub-message has no fields, so this type adds nothing beyond recording that it was present.
 */
namespace com.torvinex.wolf.config
{
    public class WorldBuildingCompleteEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldBuildingCompleteEventTO worldBuildingCompleteEventTO;
		
		public WorldBuildingCompleteEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldBuildingCompleteEventTO != null)
				Populate(_base);
			}

		

		public static WorldBuildingCompleteEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldBuildingCompleteEvent(root, _base);
		}
		
		/// <summary>
		/// Calls the base first so worldEventTO is stored, then attaches the empty sub-message if
		/// it is set.
		/// </summary>
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldBuildingCompleteEvent != null)
				Populate(_base.WorldBuildingCompleteEvent);
		}

		public void Populate(WorldBuildingCompleteEventTO worldBuildingCompleteEventTO)
		{
			this.worldBuildingCompleteEventTO = worldBuildingCompleteEventTO;

		}

	}
}
