/*
 * World event variant for a WorldEventTO whose WorldBackFromBattleEvent sub-message is set. It
 * exposes that sub-message's won flag.
 */
namespace com.torvinex.wolf.config
{
    public class WorldBackFromBattleEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldBackFromBattleEventTO worldBackFromBattleEventTO;
		
		public WorldBackFromBattleEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldBackFromBattleEventTO != null)
				Populate(_base);
			}

		/// <summary>
		/// Reads through to the stored message with no null check, so it can only be used after
		/// Populate has stored a WorldBackFromBattleEventTO.
		/// </summary>
		public bool won 
		{
			get { return worldBackFromBattleEventTO.won; }
		}
		

		public static WorldBackFromBattleEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldBackFromBattleEvent(root, _base);
		}
		
		/// <summary>
		/// Stores the base part first, then the sub-message when it is present.
		/// </summary>
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldBackFromBattleEvent != null)
				Populate(_base.WorldBackFromBattleEvent);
		}

		public void Populate(WorldBackFromBattleEventTO worldBackFromBattleEventTO)
		{
			this.worldBackFromBattleEventTO = worldBackFromBattleEventTO;

		}

	}
}
