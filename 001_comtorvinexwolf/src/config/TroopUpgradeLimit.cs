/*
 * Wraps an upgrade limit record: maxLevel is read straight from it. workshop and troopClass turn
 * stored id strings into config objects through root on every read, skipping the lookup and
 * returning null only for a null id. Each getter needs a record from the constructor or Populate
 * first.
 */
namespace com.torvinex.wolf.config
{
	public class TroopUpgradeLimit
	{
		GameConfig root;

		public int maxLevel
		{
			get 
			{
				return troopUpgradeLimitTO.maxLevel;
			}
		}

		public BuildingTemplate workshop
		{
			get 
			{
				return troopUpgradeLimitTO.workshop == null ? null : root.GetBuildingById(troopUpgradeLimitTO.workshop);
			}
		}

		public TroopClass troopClass
		{
			get 
			{
				return troopUpgradeLimitTO.troopClass == null ? null : root.GetTroopClasseById(troopUpgradeLimitTO.troopClass);
			}
		}

		public TroopUpgradeLimitTO troopUpgradeLimitTO;
		public TroopUpgradeLimit(GameConfig root, TroopUpgradeLimitTO troopUpgradeLimitTO)
		{
			this.root = root;
			if (troopUpgradeLimitTO != null)
				Populate(troopUpgradeLimitTO);
		}
		
		public static TroopUpgradeLimit CreateStub(GameConfig root, TroopUpgradeLimitTO troopUpgradeLimitTO)
		{
			TroopUpgradeLimit instance = new TroopUpgradeLimit(root, troopUpgradeLimitTO);
			return instance;
		}

		public void Populate(TroopUpgradeLimitTO troopUpgradeLimitTO)
		{
			this.troopUpgradeLimitTO = troopUpgradeLimitTO;
		}
	}
}
