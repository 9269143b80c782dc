/*
 * Pairs an amount with a TroopSelector. The amount is read straight from the TO, while Populate
 * builds a TroopSelector from the nested TO so callers get a runtime object.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopQuantitySelector
	{
		private GameConfig root;
		public TroopQuantitySelectorTO troopQuantitySelectorTO;
		public TroopQuantitySelector(GameConfig root, TroopQuantitySelectorTO troopQuantitySelectorTO)
		{
			this.root = root;
			if (troopQuantitySelectorTO != null)
			Populate(troopQuantitySelectorTO);
		}
		public uint amount
		{
			get
			{
				return troopQuantitySelectorTO.amount;
			}
		}
		private TroopSelector _troopSelector;
		public TroopSelector troopSelector
		{
			get
			{
				return _troopSelector;
			}
		}
		public static TroopQuantitySelector CreateAndPopulate(GameConfig root, TroopQuantitySelectorTO troopQuantitySelectorTO)
		{
TroopQuantitySelector troopQuantitySelector = new TroopQuantitySelector(root, troopQuantitySelectorTO);
			troopQuantitySelector.Populate(troopQuantitySelectorTO);
			return troopQuantitySelector;
		}
		public void Populate(TroopQuantitySelectorTO troopQuantitySelectorTO)
		{
			this.troopQuantitySelectorTO = troopQuantitySelectorTO;
			// When the TO has no selector, _troopSelector is left as it was, so a null nested TO
			// keeps any selector from an earlier Populate. CreateStub already populates the new
			// selector, so the call below populates it a second time from the same TO.
			if (troopQuantitySelectorTO.troopSelector != null)
				_troopSelector = TroopSelector.CreateStub(root, troopQuantitySelectorTO.troopSelector);
			if (_troopSelector != null)
				_troopSelector.Populate(troopQuantitySelectorTO.troopSelector);
		}
	}
}
