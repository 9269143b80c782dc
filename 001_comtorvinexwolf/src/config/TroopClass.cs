/*
 * Runtime wrapper over a TroopClassTO that reads id and name straight from it and resolves the
 * icon id through the shared GameConfig on each access.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopClass
	{
		private GameConfig root;
		public TroopClassTO troopClassTO;
		public TroopClass(GameConfig root, TroopClassTO troopClassTO)
		{
			this.root = root;
			if (troopClassTO != null)
			Populate(troopClassTO);
		}
		public string id
		{
			get
			{
				return troopClassTO.id;
			}
		}
		public string name
		{
			get
			{
				return troopClassTO.name;
			}
		}
		public UnityAsset icon
		{
			get
			{
				// Looked up on every read rather than cached, so it reflects what the root holds
				// at that moment; requires a populated troopClassTO.
				return troopClassTO.icon == null ? null : root.GetUnityAssetById(troopClassTO.icon);
			}
		}
		public static TroopClass CreateStub(GameConfig root, TroopClassTO troopClassTO)
		{
			return new TroopClass(root, troopClassTO);
		}
		public void Populate(TroopClassTO troopClassTO)
		{
			this.troopClassTO = troopClassTO;
		}
	}
}
