/*
 * World event variant for a WorldEventTO carrying a WorldManaChangeEvent sub-message. It turns the
 * nested IntRangeTO into an IntRange wrapper built on the shared GameConfig.
 */
namespace com.torvinex.wolf.config
{
    public class WorldManaChangeEvent : WorldEvent
    {
		private GameConfig root;
    	
		public WorldManaChangeEventTO worldManaChangeEventTO;
		
		public WorldManaChangeEvent(GameConfig root, WorldEventTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldManaChangeEventTO != null)
				Populate(_base);
			}

		private IntRange _newMana;
		public IntRange newMana
		{
			get { return _newMana; }
		}
		

		public static WorldManaChangeEvent CreateStub(GameConfig root, WorldEventTO _base)
		{
			return new WorldManaChangeEvent(root, _base);
		}
		
		/// <summary>
		/// Stores the base part first, then the sub-message if present.
		/// </summary>
		public override void Populate(WorldEventTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldManaChangeEvent != null)
				Populate(_base.WorldManaChangeEvent);
		}

		/// <summary>
		/// Needs a non-null message. When newMana is set, an IntRange stub is created from it and
		/// then populated from the same message.
		/// </summary>
		public void Populate(WorldManaChangeEventTO worldManaChangeEventTO)
		{
			this.worldManaChangeEventTO = worldManaChangeEventTO;

			if(worldManaChangeEventTO.newMana != null)
				_newMana = IntRange.CreateStub(root, worldManaChangeEventTO.newMana);
			if(_newMana != null)
				_newMana.Populate(worldManaChangeEventTO.newMana);
		}

	}
}
