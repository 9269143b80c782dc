/*
 * Action variant for a BaseActionTO whose WorldPauseAction sub-message is set. It exposes that
 * message's pause flag.
 */
namespace com.torvinex.wolf.config
{
    public class WorldPauseAction : BaseAction
    {
		private GameConfig root;
    	
		public WorldPauseActionTO worldPauseActionTO;
		
		public WorldPauseAction(GameConfig root, BaseActionTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldPauseActionTO != null)
				Populate(_base);
			}

		/// <summary>
		/// Reads the stored message directly, so Populate must have attached a WorldPauseAction
		/// sub-message first.
		/// </summary>
		public bool pause 
		{
			get { return worldPauseActionTO.pause; }
		}
		

		public static WorldPauseAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new WorldPauseAction(root, _base);
		}
		
		/// <summary>
		/// Base population runs first; the sub-message is attached only when non-null.
		/// </summary>
		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldPauseAction != null)
				Populate(_base.WorldPauseAction);
		}

		public void Populate(WorldPauseActionTO worldPauseActionTO)
		{
			this.worldPauseActionTO = worldPauseActionTO;

		}

	}
}
