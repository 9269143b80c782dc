/*
 * Wraps a BattleConfigTO of battle-wide settings. Scalar values pass straight through from the TO,
 * and id strings become assets, abilities and requirements through the GameConfig root. Populate
 * builds all derived state: it stores the TO, creates the two Resource cost objects, and rebuilds
 * the prefab, landing-pad and overlay lists, clearing each first so a repeat call replaces rather
 * than appends. Single-id getters look up their target on every read, while the list fields hold
 * objects resolved once when Populate runs.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config 
{
	//
	//
	// BattleConfig
	//
	//

	public class BattleConfig {
		/// <summary>
		/// Lookup source for every id-valued getter and for the list entries built in Populate.
		/// </summary>
		private GameConfig root;
		public BattleConfigTO battleConfigTO;
		/// <summary>
		/// Built from the TO's battleCost in Populate, and left null when no TO or no battleCost
		/// has been seen.
		/// </summary>
		private Resource _battleCost;
		private Resource _campaignBattleCost;
		
		/// <summary>
		/// Readonly references that Populate clears and refills in place. A caller holding one of
		/// these lists sees the new contents after a repeat Populate.
		/// </summary>
		public readonly List<FactionPrefab> construction = new List<FactionPrefab>();
		public readonly List<UnityAsset> targetedOverlays = new List<UnityAsset>();
		public readonly List<UnityAsset> targetableOverlays = new List<UnityAsset>();
		public readonly List<UnityAsset> troopTargetedOverlays = new List<UnityAsset>();
		public readonly List<UnityAsset> troopTargetableOverlays = new List<UnityAsset>();
		public readonly List<LandingPadTemplate> landingPads = new List<LandingPadTemplate>();

		/// <summary>
		/// Without a TO no Populate runs, so the lists stay empty, both costs stay null, and every
		/// getter that reads battleConfigTO throws until Populate is called.
		/// </summary>
		public BattleConfig(GameConfig root, BattleConfigTO battleConfigTO) {
			this.root = root;
			if(battleConfigTO != null) Populate(battleConfigTO);
		}
		public int battleConfigVersion {
			get { return battleConfigTO.battleConfigVersion; }
		}
		public int battleSecondsGiven {
			get { return battleConfigTO.battleSecondsGiven; }
		}
		public int lowLodViewFilterMaxScore {
			get { return battleConfigTO.lowLodViewFilterMaxScore; }
		}
		public int highLodViewFilterMaxScore {
			get { return battleConfigTO.highLodViewFilterMaxScore; }
		}
		public int maxTransitionsLowLOD {
			get { return battleConfigTO.maxTransitionsLowLOD; }
		}
		public int maxTransitionsHighLOD {
			get { return battleConfigTO.maxTransitionsHighLOD; }
		}
		public ICollection<float> collidableRadiusRanges {
			get { return battleConfigTO.collidableRadiusRanges; }
		}
		public ICollection<float> collidableRadiusRangesCanvas {
			get { return battleConfigTO.collidableRadiusRangesCanvas; }
		}
		public float spellDragGameTimeScale {
			get { return battleConfigTO.spellDragGameTimeScale; }
		}
		public float fastForwardSpeedIncrement {
			get { return battleConfigTO.fastForwardSpeedIncrement; }
		}
		public float fastForwardSpeedMax {
			get { return battleConfigTO.fastForwardSpeedMax; }
		}
		public float pathFinderBaseBuildingCrossCost {
			get { return battleConfigTO.pathFinderBaseBuildingCrossCost; }
		}
		public float pathFinderMaxBuildingCrossCost {
			get { return battleConfigTO.pathFinderMaxBuildingCrossCost; }
		}
		public float pathFinderGlobalBuildingCrossCostMultiplier {
			get { return battleConfigTO.pathFinderGlobalBuildingCrossCostMultiplier; }
		}
		public float pathFinderTileRandomness {
			get { return battleConfigTO.pathFinderTileRandomness; }
		}
		public float defaultRepairingSeconds {
			get { return battleConfigTO.defaultRepairingSeconds; }
		}
		public float reinforcementDestructionRequired {
			get { return battleConfigTO.reinforcementDestructionRequired; }
		}
		public int startingMana {
			get { return battleConfigTO.startingMana; }
		}
		public float strongholdDamageRatio {
			get { return battleConfigTO.strongholdDamageRatio; }
		}
		public float strongholdDamageMinThreshold {
			get { return battleConfigTO.strongholdDamageMinThreshold; }
		}
		public float reinforcementDefDmgCoef {
			get { return battleConfigTO.reinforcementDefDmgCoef; }
		}
		public float reinforcementAtkDmgCoef {
			get { return battleConfigTO.reinforcementAtkDmgCoef; }
		}
		/// <summary>
		/// Returns the instance built in Populate rather than doing a fresh lookup, and gives null
		/// if no battleCost was present.
		/// </summary>
		public Resource battleCost {
			get { return _battleCost; }
		}
		public Resource campaignBattleCost {
			get { return _campaignBattleCost; }
		}
		public UnityAsset selectionEffect {
			// Resolved on every read, and a null id gives null without calling root. The asset
			// getters below follow the same pattern.
			get { return (battleConfigTO.selectionEffect==null) ? null : root.GetUnityAssetById(battleConfigTO.selectionEffect); }
		}
		public UnityAsset healthBar {
			get { return (battleConfigTO.healthBar==null) ? null : root.GetUnityAssetById(battleConfigTO.healthBar); }
		}
		public UnityAsset rangeRadius {
			get { return (battleConfigTO.rangeRadius==null) ? null : root.GetUnityAssetById(battleConfigTO.rangeRadius); }
		}
		public UnityAsset moveEffect {
			get { return (battleConfigTO.moveEffect==null) ? null : root.GetUnityAssetById(battleConfigTO.moveEffect); }
		}
		public UnityAsset goldHarvestingEffect {
			get { return (battleConfigTO.goldHarvestingEffect==null) ? null : root.GetUnityAssetById(battleConfigTO.goldHarvestingEffect); }
		}
		public UnityAsset goldStoringEffect {
			get { return (battleConfigTO.goldStoringEffect==null) ? null : root.GetUnityAssetById(battleConfigTO.goldStoringEffect); }
		}
		public UnityAsset deployTroopRadius {
			get { return (battleConfigTO.deployTroopRadius==null) ? null : root.GetUnityAssetById(battleConfigTO.deployTroopRadius); }
		}
		public UnityAsset deploySpellRadius {
			get { return (battleConfigTO.deploySpellRadius==null) ? null : root.GetUnityAssetById(battleConfigTO.deploySpellRadius); }
		}
		public UnityAsset buyPlacementOverlay {
			get { return (battleConfigTO.buyPlacementOverlay==null) ? null : root.GetUnityAssetById(battleConfigTO.buyPlacementOverlay); }
		}
		public UnityAsset deployLine {
			get { return (battleConfigTO.deployLine==null) ? null : root.GetUnityAssetById(battleConfigTO.deployLine); }
		}
		public UnityAsset deployLineInward {
			get { return (battleConfigTO.deployLineInward==null) ? null : root.GetUnityAssetById(battleConfigTO.deployLineInward); }
		}
		public UnityAsset deployLineOutward {
			get { return (battleConfigTO.deployLineOutward==null) ? null : root.GetUnityAssetById(battleConfigTO.deployLineOutward); }
		}
		public UnityAsset deployTargetRadius {
			get { return (battleConfigTO.deployTargetRadius==null) ? null : root.GetUnityAssetById(battleConfigTO.deployTargetRadius); }
		}
		/// <summary>
		/// Goes through root.GetRequirementById rather than the asset lookup used by the
		/// neighbouring getters.
		/// </summary>
		public RequirementTemplate attackedReplayRequirement {
			get { return (battleConfigTO.attackedReplayRequirement==null) ? null : root.GetRequirementById(battleConfigTO.attackedReplayRequirement); }
		}
		public UnityAsset buildingStartRemovePrefab {
			get { return (battleConfigTO.buildingStartRemovePrefab==null) ? null : root.GetUnityAssetById(battleConfigTO.buildingStartRemovePrefab); }
		}
		public UnityAsset buildingRemovingPrefab {
			get { return (battleConfigTO.buildingRemovingPrefab==null) ? null : root.GetUnityAssetById(battleConfigTO.buildingRemovingPrefab); }
		}
		public UnityAsset buildingRemovedPrefab {
			get { return (battleConfigTO.buildingRemovedPrefab==null) ? null : root.GetUnityAssetById(battleConfigTO.buildingRemovedPrefab); }
		}
		public UnityAsset buildingUpgradeOverlay {
			get { return (battleConfigTO.buildingUpgradeOverlay==null) ? null : root.GetUnityAssetById(battleConfigTO.buildingUpgradeOverlay); }
		}
		/// <summary>
		/// Resolved through root.GetAbilityById, with the same null short-circuit as the asset
		/// getters.
		/// </summary>
		public AbilityTemplate fallbackDefensiveTroopAbility {
			get { return (battleConfigTO.fallbackDefensiveTroopAbility==null) ? null : root.GetAbilityById(battleConfigTO.fallbackDefensiveTroopAbility); }
		}
		public static BattleConfig CreateStub(GameConfig root, BattleConfigTO battleConfigTO) {
			return new BattleConfig(root, battleConfigTO);
		}
		/// <summary>
		/// Expects a non-null TO, since it dereferences battleConfigTO straight away. Each derived
		/// field or list is rebuilt from this TO alone.
		/// </summary>
		public void Populate(BattleConfigTO battleConfigTO) {
			this.battleConfigTO = battleConfigTO;
			// Each cost is created from its TO here, and the same TO is passed to its Populate
			// again after the lists are rebuilt.
			if(battleConfigTO.battleCost!=null) this._battleCost = Resource.CreateStub(root, battleConfigTO.battleCost);
			if(battleConfigTO.campaignBattleCost!=null) this._campaignBattleCost = Resource.CreateStub(root, battleConfigTO.campaignBattleCost);
			// Cleared before the ForEach so a second Populate replaces the entries instead of
			// appending to the old ones.
			construction.Clear();
			// Each FactionPrefab is a new object built from one TO element, and the TO's order is
			// kept.
			battleConfigTO.construction.ForEach(value => construction.Add(FactionPrefab.CreateAndPopulate(root, value)));
			landingPads.Clear();
			battleConfigTO.landingPads.ForEach(value => landingPads.Add(LandingPadTemplate.CreateAndPopulate(root, value)));
			// Checks the field, so this runs only when a cost object exists, whether it was built
			// just above or by an earlier call.
			if(_battleCost!=null) _battleCost.Populate(battleConfigTO.battleCost);
			if(_campaignBattleCost!=null) _campaignBattleCost.Populate(battleConfigTO.campaignBattleCost);
			targetedOverlays.Clear();
			// Overlay ids are resolved once here, one root.GetUnityAssetById call per id. The TO's
			// order and any duplicates are kept, and whatever the lookup returns is added as is.
			battleConfigTO.targetedOverlays.ForEach(value => targetedOverlays.Add(root.GetUnityAssetById(value)));
			targetableOverlays.Clear();
			battleConfigTO.targetableOverlays.ForEach(value => targetableOverlays.Add(root.GetUnityAssetById(value)));
			troopTargetedOverlays.Clear();
			battleConfigTO.troopTargetedOverlays.ForEach(value => troopTargetedOverlays.Add(root.GetUnityAssetById(value)));
			troopTargetableOverlays.Clear();
			battleConfigTO.troopTargetableOverlays.ForEach(value => troopTargetableOverlays.Add(root.GetUnityAssetById(value)));
		}
	}
}
