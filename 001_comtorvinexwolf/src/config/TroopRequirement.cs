/*
 * A RequirementTemplate specialised for troops. The base type handles the common
 * RequirementTemplateTO, and the Populate override then picks out its TroopRequirement part. From
 * that part, three integer ranges (quantity, level and rarity stars) are built as IntRange objects
 * at populate time. The specific troop's upgrade path, troop identity and troop class are resolved
 * through GameConfig by id each time they are read.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopRequirement : RequirementTemplate
	{
		private GameConfig root;
		public TroopRequirementTO troopRequirementTO;
		private IntRange _quantityRequired;
		private IntRange _levelRangeRequired;
		private IntRange _rarityStarRequired;
		public TroopRequirement(GameConfig root, RequirementTemplateTO _base)
			:
			base( root, _base)
		{
			this.root = root;
			if (troopRequirementTO != null)
			Populate(_base);
		}
		public IntRange quantityRequired
		{
			get
			{
				return _quantityRequired;
			}
		}
		public UpgradePath specificTroopRequired
		{
			get
			{
				return troopRequirementTO.specificTroopRequired == null ? null : root.GetUpgradePathById(troopRequirementTO.specificTroopRequired);
			}
		}
		public TroopIdentityTemplate troopIdentityRequired
		{
			get
			{
				return troopRequirementTO.troopIdentityRequired == null ? null : root.GetTroopIdentityById(troopRequirementTO.troopIdentityRequired);
			}
		}
		public TroopClass troopClassRequired
		{
			get
			{
				return troopRequirementTO.troopClassRequired == null ? null : root.GetTroopClasseById(troopRequirementTO.troopClassRequired);
			}
		}
		public IntRange levelRangeRequired
		{
			get
			{
				return _levelRangeRequired;
			}
		}
		public IntRange rarityStarRequired
		{
			get
			{
				return _rarityStarRequired;
			}
		}
		public static TroopRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
		{
			return new TroopRequirement(root, _base);
		}
		/// <summary>
		/// Runs the base Populate first, then the troop overload only when the base TO carries a
		/// TroopRequirement. Otherwise the troop fields keep their earlier values.
		/// </summary>
		public override void Populate(RequirementTemplateTO _base)
		{
			base.Populate(_base);
			if (_base != null  &&  _base.TroopRequirement != null)
				Populate(_base.TroopRequirement);
		}
		public void Populate(TroopRequirementTO troopRequirementTO)
		{
			this.troopRequirementTO = troopRequirementTO;
			// A null range in the TO leaves the matching field as it was. Each built range is
			// populated again from the same TO after all three stubs exist.
			if (troopRequirementTO.quantityRequired != null)
				_quantityRequired = IntRange.CreateStub(root, troopRequirementTO.quantityRequired);
			if (troopRequirementTO.levelRangeRequired != null)
				_levelRangeRequired = IntRange.CreateStub(root, troopRequirementTO.levelRangeRequired);
			if (troopRequirementTO.rarityStarRequired != null)
				_rarityStarRequired = IntRange.CreateStub(root, troopRequirementTO.rarityStarRequired);
			if (_quantityRequired != null)
				_quantityRequired.Populate(troopRequirementTO.quantityRequired);
			if (_levelRangeRequired != null)
				_levelRangeRequired.Populate(troopRequirementTO.levelRangeRequired);
			if (_rarityStarRequired != null)
				_rarityStarRequired.Populate(troopRequirementTO.rarityStarRequired);
		}
	}
}
