/*
 * Builds a runtime ability from an AbilityTemplateTO and links it to the other config objects held
 * by GameConfig. Scalar and list settings are read straight from the stored transfer object on
 * each access. Nested ranges and damage become wrapper objects, and stats are built fresh for each
 * entry. Id lists for effects, troops, projectiles and child abilities are resolved eagerly into
 * object lists, while single-id references such as animations, assets, pools, feedback group and
 * beam are looked up through root on every read. A null transfer object in the constructor leaves
 * the instance unpopulated, and the pass-through getters then fail until Populate runs.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	public class AbilityTemplate {
		/// <summary>
		/// Shared config used to resolve every id this ability refers to. It is set once in the
		/// constructor and used by both Populate and the lookup getters.
		/// </summary>
		private GameConfig root;
		public AbilityTemplateTO abilityTemplateTO;
		
		/// <summary>
		/// _range, _areaRange and _damage are built in Populate and stay null when the transfer
		/// object has no such entry.
		/// </summary>
		private FloatRange _range;
		private FloatRange _areaRange;
		/// <summary>
		/// Readonly references: Populate clears and refills these same list objects, so references
		/// handed out earlier see the new contents.
		/// </summary>
		public readonly List<EntityStat> stats = new List<EntityStat>();
		private DamageInfo _damage;
		public readonly List<EffectTemplate> effects = new List<EffectTemplate>();
		public readonly List<TroopTemplate> spawnTroops = new List<TroopTemplate>();
		public readonly List<ProjectileTemplate> spawnProjectiles = new List<ProjectileTemplate>();
		public readonly List<AbilityTemplate> childAbilities = new List<AbilityTemplate>();
		public readonly List<EffectTemplate> spawnedTroopEffects = new List<EffectTemplate>();
		
		
		public AbilityTemplate(GameConfig root, AbilityTemplateTO abilityTemplateTO) {
			this.root = root;
			if(abilityTemplateTO != null) Populate(abilityTemplateTO);
		}
		
		public string id {
			get { return abilityTemplateTO.id; }
		}
		
		public float chance {
			get { return abilityTemplateTO.chance; }
		}
		
		/// <summary>
		/// Returns the transfer object's own list, so changes made through this collection alter
		/// the transfer object too.
		/// </summary>
		public ICollection<AbilityTargets> targets {
			get { return abilityTemplateTO.targets; }
		}
		
		public float castTime {
			get { return abilityTemplateTO.castTime; }
		}
		
		public float postCastTime {
			get { return abilityTemplateTO.postCastTime; }
		}
		
		public float cooldown {
			get { return abilityTemplateTO.cooldown; }
		}
		
		public float outerMaxRange {
			get { return abilityTemplateTO.outerMaxRange; }
		}
		
		public FloatRange range {
			get { return _range; }
		}
		
		public FloatRange areaRange {
			get { return _areaRange; }
		}
		
		public ICollection<string> preferences {
			get { return abilityTemplateTO.preferences; }
		}
		
		public ICollection<AbilityTag> tags {
			get { return abilityTemplateTO.tags; }
		}
		
		public string resistibleType {
			get { return abilityTemplateTO.resistibleType; }
		}
		
		public uint maxTargets {
			get { return abilityTemplateTO.maxTargets; }
		}
		
		public string soundKey {
			get { return abilityTemplateTO.soundKey; }
		}
		
		public ICollection<string> targetableFlags {
			get { return abilityTemplateTO.targetableFlags; }
		}
		
		public bool requiresLineOfSight {
			get { return abilityTemplateTO.requiresLineOfSight; }
		}
		
		public ICollection<string> nonTargetableFlags {
			get { return abilityTemplateTO.nonTargetableFlags; }
		}
		
		public TroopAnimationTemplate abilityAnimation {
			// Resolved on every read rather than cached. A null id yields null without calling
			// root.
			get { return (abilityTemplateTO.abilityAnimation == null) ? null : root.GetTroopAnimationById(abilityTemplateTO.abilityAnimation); }
		}
		
		public UnityAsset castOverlay {
			get { return (abilityTemplateTO.castOverlay == null) ? null : root.GetUnityAssetById(abilityTemplateTO.castOverlay); }
		}
		
		public AssetPoolConfig castOverlayPool {
			get { return (abilityTemplateTO.castOverlayPool == null) ? null : root.GetPoolById(abilityTemplateTO.castOverlayPool); }
		}
		
		public DamageInfo damage {
			get { return _damage; }
		}
		
		public FeedbackGroup feedbackGroup {
			get { return (abilityTemplateTO.feedbackGroup == null) ? null : root.GetFeedbackGroupById(abilityTemplateTO.feedbackGroup); }
		}
		
		public UnityAsset deployTechniqueVFX {
			get { return (abilityTemplateTO.deployTechniqueVFX == null) ? null : root.GetUnityAssetById(abilityTemplateTO.deployTechniqueVFX); }
		}
		
		public UnityAsset deployArrowVFX {
			get { return (abilityTemplateTO.deployArrowVFX == null) ? null : root.GetUnityAssetById(abilityTemplateTO.deployArrowVFX); }
		}
		
		public UnityAsset spawnTechniqueVFX {
			get { return (abilityTemplateTO.spawnTechniqueVFX == null) ? null : root.GetUnityAssetById(abilityTemplateTO.spawnTechniqueVFX); }
		}
		
		public string deployVFXColor {
			get { return abilityTemplateTO.deployVFXColor; }
		}
		
		public ICollection<float> castTimes {
			get { return abilityTemplateTO.castTimes; }
		}
		
		public ICollection<float> postCastTimes {
			get { return abilityTemplateTO.postCastTimes; }
		}
		
		public float damagedTargetBias {
			get { return abilityTemplateTO.damagedTargetBias; }
		}
		
		public bool reevaluateTarget {
			get { return abilityTemplateTO.reevaluateTarget; }
		}
		
		public float chanceToChoose {
			get { return abilityTemplateTO.chanceToChoose; }
		}
		
		public TroopAnimationTemplate deathAnimation {
			get { return (abilityTemplateTO.deathAnimation == null) ? null : root.GetTroopAnimationById(abilityTemplateTO.deathAnimation); }
		}
		
		public float shakeMultiplier {
			get { return abilityTemplateTO.shakeMultiplier; }
		}
		
		public float spawnDistance {
			get { return abilityTemplateTO.spawnDistance; }
		}
		
		public float projectileHeight {
			get { return abilityTemplateTO.projectileHeight; }
		}
		
		public float spawnLateralDistance {
			get { return abilityTemplateTO.spawnLateralDistance; }
		}
		
		public float animationSpeed {
			get { return abilityTemplateTO.animationSpeed; }
		}
		
		public bool spawnVFXTracksDeployDir {
			get { return abilityTemplateTO.spawnVFXTracksDeployDir; }
		}
		
		public BeamTemplate beamTemplate {
			get { return (abilityTemplateTO.beamTemplate == null) ? null : root.GetBeamTemplateById(abilityTemplateTO.beamTemplate); }
		}
		
		public TroopOnTroopAttackType troopAttackType {
			get { return abilityTemplateTO.troopAttackType; }
		}
		
		public bool spawnSpecial {
			get { return abilityTemplateTO.spawnSpecial; }
		}
		
		public float takeTurnsTimer {
			get { return abilityTemplateTO.takeTurnsTimer; }
		}
		
		public bool castOverlayAtCaster {
			get { return abilityTemplateTO.castOverlayAtCaster; }
		}
		
		public string animatorParameterPrefix {
			get { return abilityTemplateTO.animatorParameterPrefix; }
		}

		/// <summary>
		/// Same as calling the constructor. With a non-null transfer object, the returned instance
		/// is already populated.
		/// </summary>
		public static AbilityTemplate CreateStub(GameConfig root, AbilityTemplateTO abilityTemplateTO) {
			return new AbilityTemplate(root, abilityTemplateTO);
		}
		
		/// <summary>
		/// Can be called again with a new transfer object. Each list is cleared before refilling,
		/// so entries are replaced, not appended.
		/// </summary>
		public void Populate(AbilityTemplateTO abilityTemplateTO) {
			this.abilityTemplateTO = abilityTemplateTO;
			
			// Wrappers are created in a first pass and populated in a second. When an entry is
			// missing, the field keeps whatever it held before, which is null on a new instance.
			if(abilityTemplateTO.range != null) _range = FloatRange.CreateStub(root, abilityTemplateTO.range);
			if(abilityTemplateTO.areaRange != null) _areaRange = FloatRange.CreateStub(root, abilityTemplateTO.areaRange);
			stats.Clear();
			// Stats are created and populated per entry rather than looked up by id, so each
			// ability gets its own EntityStat objects.
			abilityTemplateTO.stats.ForEach((value) => stats.Add(EntityStat.CreateAndPopulate(root, value)));
			if(abilityTemplateTO.damage != null) _damage = DamageInfo.CreateStub(root, abilityTemplateTO.damage);
			
			if(_range != null) _range.Populate(abilityTemplateTO.range);
			if(_areaRange != null) _areaRange.Populate(abilityTemplateTO.areaRange);
			if(_damage != null) _damage.Populate(abilityTemplateTO.damage);
			
			effects.Clear();
			// Ids are resolved in list order, and duplicate ids give repeated entries.
			abilityTemplateTO.effects.ForEach((value) => effects.Add(root.GetEffectById(value)));
			spawnTroops.Clear();
			abilityTemplateTO.spawnTroops.ForEach((value) => spawnTroops.Add(root.GetTroopById(value)));
			spawnProjectiles.Clear();
			abilityTemplateTO.spawnProjectiles.ForEach((value) => spawnProjectiles.Add(root.GetProjectileById(value)));
			childAbilities.Clear();
			// Each list holds what root returned at the moment Populate ran. Objects added to
			// GameConfig later are not picked up until Populate is called again.
			abilityTemplateTO.childAbilities.ForEach((value) => childAbilities.Add(root.GetAbilityById(value)));
			spawnedTroopEffects.Clear();
			abilityTemplateTO.spawnedTroopEffects.ForEach((value) => spawnedTroopEffects.Add(root.GetEffectById(value)));
		}
	}
}
