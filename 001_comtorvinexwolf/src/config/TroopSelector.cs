/*
 * Runtime form of a troop selector holding a troop class and a level range. The class is resolved
 * through GameConfig by id on each read, and the level range is built as an IntRange during
 * Populate.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopSelector
	{
		private GameConfig root;
		public TroopSelectorTO troopSelectorTO;
		public TroopSelector(GameConfig root, TroopSelectorTO troopSelectorTO)
		{
			this.root = root;
			if (troopSelectorTO != null)
			Populate(troopSelectorTO);
		}
		public TroopClass troopClass
		{
			get
			{
				return troopSelectorTO.troopClass == null ? null : root.GetTroopClasseById(troopSelectorTO.troopClass);
			}
		}
		private IntRange _troopLevel;
		public IntRange troopLevel
		{
			get
			{
				return _troopLevel;
			}
		}
		public static TroopSelector CreateStub(GameConfig root, TroopSelectorTO troopSelectorTO)
		{
			return new TroopSelector(root, troopSelectorTO);
		}
		public void Populate(TroopSelectorTO troopSelectorTO)
		{
			this.troopSelectorTO = troopSelectorTO;
			// With no level range in the TO, a range from an earlier Populate stays in place.
			// CreateStub already populates the new range, so the call below populates it a second
			// time from the same TO.
			if (troopSelectorTO.troopLevel != null)
				_troopLevel = IntRange.CreateStub(root, troopSelectorTO.troopLevel);
			if (_troopLevel != null)
				_troopLevel.Populate(troopSelectorTO.troopLevel);
		}
	}
}
