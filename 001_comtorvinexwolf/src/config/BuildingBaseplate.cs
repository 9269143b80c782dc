/*
 * Wraps a BuildingBaseplateTO. The destroyedPrefab id is resolved to a UnityAsset on each read,
 * while the per-faction prefab messages become FactionPrefab objects once, in Populate.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BuildingBaseplate
	{
		private GameConfig root;
		public BuildingBaseplateTO buildingBaseplateTO;
		public readonly List<FactionPrefab> baseplateFactionPrefab = new List<FactionPrefab>();

		public BuildingBaseplate(GameConfig root, BuildingBaseplateTO buildingBaseplateTO)
		{
			this.root = root;
			if (buildingBaseplateTO != null) Populate(buildingBaseplateTO);
		}

		public UnityAsset destroyedPrefab
		{
			get
			{
				// Not cached; a null id returns null without a lookup.
				return buildingBaseplateTO.destroyedPrefab == null ? null : root.GetUnityAssetById(buildingBaseplateTO.destroyedPrefab);
			}
		}


		public static BuildingBaseplate CreateStub(GameConfig root, BuildingBaseplateTO buildingBaseplateTO)
		{
			return new BuildingBaseplate(root, buildingBaseplateTO);
		}

		public void Populate(BuildingBaseplateTO buildingBaseplateTO)
		{
			this.buildingBaseplateTO = buildingBaseplateTO;
			// Cleared first so that a second Populate replaces the list instead of appending to
			// it.
			baseplateFactionPrefab.Clear();
			buildingBaseplateTO.baseplateFactionPrefab.ForEach(value => baseplateFactionPrefab.Add(FactionPrefab.CreateAndPopulate(root, value)));
		}
	}
}
