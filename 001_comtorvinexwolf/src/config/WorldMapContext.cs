/*
 * Client context variant for a ClientContextTO whose WorldMapContext sub-message is set. The
 * sub-message has no fields, so this type only records it after the base population.
 */
namespace com.torvinex.wolf.config
{
    public class WorldMapContext : ClientContext
    {
		private GameConfig root;
    	
		public WorldMapContextTO worldMapContextTO;
		
		public WorldMapContext(GameConfig root, ClientContextTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldMapContextTO != null)
				Populate(_base);
			}

		

		/// <summary>
		/// Returns a newly constructed instance; filling it from the message goes through Populate.
		/// </summary>
		public static WorldMapContext CreateStub(GameConfig root, ClientContextTO _base)
		{
			return new WorldMapContext(root, _base);
		}
		
		public override void Populate(ClientContextTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldMapContext != null)
				Populate(_base.WorldMapContext);
		}

		public void Populate(WorldMapContextTO worldMapContextTO)
		{
			this.worldMapContextTO = worldMapContextTO;

		}

	}
}
