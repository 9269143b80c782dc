/*
 * Action variant for a BaseActionTO whose WorldGameEventAction sub-message is set. It stores that
 * message but adds no accessors, so its type value is reached through worldGameEventActionTO.
 */
namespace com.torvinex.wolf.config
{
    public class WorldGameEventAction : BaseAction
    {
		private GameConfig root;
    	
		public WorldGameEventActionTO worldGameEventActionTO;
		
		public WorldGameEventAction(GameConfig root, BaseActionTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldGameEventActionTO != null)
				Populate(_base);
			}

		

		public static WorldGameEventAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new WorldGameEventAction(root, _base);
		}
		
		/// <summary>
		/// Base population runs first, then the sub-message is attached if present.
		/// </summary>
		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldGameEventAction != null)
				Populate(_base.WorldGameEventAction);
		}

		public void Populate(WorldGameEventActionTO worldGameEventActionTO)
		{
			this.worldGameEventActionTO = worldGameEventActionTO;

		}

	}
}
