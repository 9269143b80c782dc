/*
 * Wraps a deserialized BattleZoneTemplateTO in an object tied to the GameConfig root. Scalar
 * values are read straight from the stored message on each access, and requirement ids are
 * resolved through root on each read. Nested messages and lists are turned into wrapper objects
 * once, in Populate. The constructor calls Populate only for a non-null message, so a template
 * built with null must get Populate before any getter runs, since every getter dereferences the
 * message or a field Populate fills.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BattleZoneTemplate
	{
		private GameConfig root;
		public BattleZoneTemplateTO battleZoneTemplateTO;
		private Resource _battleCost;
		private IntRange _powerRange;
		private Vector2f _mapPosition;
		public readonly List<ResourceRange> resourceCaps = new List<ResourceRange>();
		public readonly List<BaseReward> rewards = new List<BaseReward>();
		public readonly List<UpgradePath> sparkAvailable = new List<UpgradePath>();
		public readonly List<FactionScalingSprite> uiImageByFaction = new List<FactionScalingSprite>();

		public BattleZoneTemplate(GameConfig root, BattleZoneTemplateTO battleZoneTemplateTO)
		{
			this.root = root;
			if (battleZoneTemplateTO != null) Populate(battleZoneTemplateTO);
		}

		public string id
		{
			get
			{
				return battleZoneTemplateTO.id;			
			}
		}

		public int sortOrder
		{
			get
			{
				return battleZoneTemplateTO.sortOrder;			
			}
		}

		public int honorCap
		{
			get
			{
				return battleZoneTemplateTO.honorCap;			
			}
		}

		public float xpMultiplier
		{
			get
			{
				return battleZoneTemplateTO.xpMultiplier;			
			}
		}

		public Resource battleCost
		{
			get
			{
				return _battleCost;
			}
		}

		public IntRange powerRange
		{
			get
			{
				return _powerRange;
			}
		}

		/// <summary>
		/// Resolved on every read rather than cached. A null id gives null without asking root.
		/// </summary>
		public RequirementTemplate requirements
		{
			get
			{
				return battleZoneTemplateTO.requirements == null ? null : root.GetRequirementById(battleZoneTemplateTO.requirements);
			}
		}

		public string name
		{
			get
			{
				return battleZoneTemplateTO.name;			
			}
		}

		public RequirementTemplate showRequirements
		{
			get
			{
				return battleZoneTemplateTO.showRequirements == null ? null : root.GetRequirementById(battleZoneTemplateTO.showRequirements);
			}
		}


		public static BattleZoneTemplate CreateStub(GameConfig root, BattleZoneTemplateTO battleZoneTemplateTO)
		{
			return new BattleZoneTemplate(root, battleZoneTemplateTO);
		}

		/// <summary>
		/// Clearing each list first makes a second Populate replace entries rather than append. The
		/// battleCost, powerRange and mapPosition objects are created before the lists are built
		/// and populated after them. The sparkAvailable ids go through root.GetUpgradePathById
		/// last, so each entry is whatever that lookup returns. Example: a message with two
		/// resourceCaps and one spark id leaves resourceCaps with 2 entries and sparkAvailable with
		/// 1.
		/// </summary>
		public void Populate(BattleZoneTemplateTO battleZoneTemplateTO)
		{
			this.battleZoneTemplateTO = battleZoneTemplateTO;
			if (battleZoneTemplateTO.battleCost != null) _battleCost = Resource.CreateStub(root, battleZoneTemplateTO.battleCost);
			if (battleZoneTemplateTO.powerRange != null) _powerRange = IntRange.CreateStub(root, battleZoneTemplateTO.powerRange);
			resourceCaps.Clear();
			battleZoneTemplateTO.resourceCaps.ForEach(value => resourceCaps.Add(ResourceRange.CreateAndPopulate(root, value)));
			rewards.Clear();
			battleZoneTemplateTO.rewards.ForEach(value => rewards.Add(BaseReward.CreateAndPopulate(root, value)));
			if (battleZoneTemplateTO.mapPosition != null) _mapPosition = Vector2f.CreateStub(root, battleZoneTemplateTO.mapPosition);
			uiImageByFaction.Clear();
			battleZoneTemplateTO.uiImageByFaction.ForEach(value => uiImageByFaction.Add(FactionScalingSprite.CreateAndPopulate(root, value)));
			if (_battleCost != null) _battleCost.Populate(battleZoneTemplateTO.battleCost);
			if (_powerRange != null) _powerRange.Populate(battleZoneTemplateTO.powerRange);
			if (_mapPosition != null) _mapPosition.Populate(battleZoneTemplateTO.mapPosition);
			sparkAvailable.Clear();
			battleZoneTemplateTO.sparkAvailable.ForEach(value => sparkAvailable.Add(root.GetUpgradePathById(value)));
		}
	}
}
