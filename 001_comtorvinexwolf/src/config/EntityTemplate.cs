/*
 * Wraps an EntityTemplateTO that describes one kind of entity. Scalar fields are read straight
 * from the TO, and single id references are looked up through the GameConfig root on every read.
 * Populate builds the list members once: nested TOs become new wrapper objects through
 * CreateAndPopulate, while effect and ability entries are filled by id lookups on root.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
	public class EntityTemplate
	{
		private GameConfig root;
		public EntityTemplateTO entityTemplateTO;

		public EntityTemplate (GameConfig root, EntityTemplateTO entityTemplateTO)
		{
			this.root = root;
			if(entityTemplateTO != null) Populate(entityTemplateTO);
		}
		
		/// <summary>
		/// Every property dereferences entityTemplateTO, so a Populate with a non-null TO must run
		/// before any of them is read.
		/// </summary>
		public int hp {
			get { return entityTemplateTO.hp; }
		}

		public float speed {
			get { return entityTemplateTO.speed; }
		}

		public float physicalRadius {
			get { return entityTemplateTO.physicalRadius; }
		}

		public int level {
			get { return entityTemplateTO.level; }
		}

		public int upgradeSecs {
			get { return entityTemplateTO.upgradeSecs; }
		}

		public System.Collections.Generic.ICollection<string> tags {
			get { return entityTemplateTO.tags; }
		}

		public float threat {
			get { return entityTemplateTO.threat; }
		}

		public string soundKey {
			get { return entityTemplateTO.soundKey; }
		}

		public float projectileTargetHeight {
			get { return entityTemplateTO.projectileTargetHeight; }
		}

		public float damageMultiplier {
			get { return entityTemplateTO.damageMultiplier; }
		}

		public float dodgeChance {
			get { return entityTemplateTO.dodgeChance; }
		}

		public float reinforcementMultiplier {
			get { return entityTemplateTO.reinforcementMultiplier; }
		}

		public float durationMultiplier {
			get { return entityTemplateTO.durationMultiplier; }
		}

		/// <summary>
		/// A null id returns null; any other id is passed to root on each read, so the result is
		/// whatever root returns at that moment.
		/// </summary>
		public UpgradePath upgradePath {
			get { return entityTemplateTO.upgradePath == null ? null : root.GetUpgradePathById(entityTemplateTO.upgradePath); }
		}

		public RequirementTemplate requirement {
			get { return entityTemplateTO.requirement == null ? null : root.GetRequirementById(entityTemplateTO.requirement); }
		}

		public string name {
			get { return entityTemplateTO.name; }
		}

		public string description {
			get { return entityTemplateTO.description; }
		}

		public UnityAsset prefab {
			get { return entityTemplateTO.prefab == null ? null : root.GetUnityAssetById(entityTemplateTO.prefab); }
		}

		public FeedbackLayer feedbackLayer {
			get { return entityTemplateTO.feedbackLayer == null ? null : root.GetFeedbackLayerById(entityTemplateTO.feedbackLayer); }
		}

		/// <summary>
		/// These lists are readonly references that Populate fills in place, so code holding one of
		/// them sees it refilled when Populate runs again.
		/// </summary>
		public readonly List<EntityStat> stats = new List<EntityStat>();
		public readonly List<Resource> costs = new List<Resource>();
		public readonly List<EffectTemplate> passiveEffects = new List<EffectTemplate>();
		public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
		public readonly List<AbilityTemplate> abilitiesOnDestroy = new List<AbilityTemplate>();
		public readonly List<FactionPrefab> factionPrefab = new List<FactionPrefab>();
		public readonly List<EntityVariantTemplate> variants = new List<EntityVariantTemplate>();
		public readonly List<AttachmentSocketTemplate> attachments = new List<AttachmentSocketTemplate>();

		public static EntityTemplate CreateStub (GameConfig root, EntityTemplateTO entityTemplateTO)
		{
			return new EntityTemplate(root, entityTemplateTO);
		}

		public void Populate (EntityTemplateTO entityTemplateTO)
		{
			this.entityTemplateTO = entityTemplateTO;

			// Each list is cleared before it is filled, so a second Populate replaces the entries
			// instead of appending to them.
			stats.Clear();
			entityTemplateTO.stats.ForEach(value => stats.Add(EntityStat.CreateAndPopulate(root, value)));
			costs.Clear();
			entityTemplateTO.costs.ForEach(value => costs.Add(Resource.CreateAndPopulate(root, value)));
			factionPrefab.Clear();
			entityTemplateTO.factionPrefab.ForEach(value => factionPrefab.Add(FactionPrefab.CreateAndPopulate(root, value)));
			variants.Clear();
			entityTemplateTO.variants.ForEach(value => variants.Add(EntityVariantTemplate.CreateAndPopulate(root, value)));
			attachments.Clear();
			entityTemplateTO.attachments.ForEach(value => attachments.Add(AttachmentSocketTemplate.CreateAndPopulate(root, value)));

			passiveEffects.Clear();
			// Unlike the single-id properties, these references are resolved once, here, so root's
			// effect and ability lookups must be able to answer when Populate runs.
			entityTemplateTO.passiveEffects.ForEach(value => passiveEffects.Add(root.GetEffectById(value)));

			abilities.Clear();
			entityTemplateTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));

			abilitiesOnDestroy.Clear();
			// Uses the same GetAbilityById lookup as abilities, so one ability id can appear in
			// both lists.
			entityTemplateTO.abilitiesOnDestroy.ForEach(value => abilitiesOnDestroy.Add(root.GetAbilityById(value)));
		}
	}
}
