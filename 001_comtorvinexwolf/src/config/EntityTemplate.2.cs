/*
 * Wraps a deserialized EntityTemplateTO and resolves its string ids into template objects through
 * the shared GameConfig root. Populate stores the TO and rebuilds the lists of abilities,
 * on-destroy abilities, passive effects and attachments. Scalar stats are read straight from the
 * TO by properties, and upgradePath and requirement look up their targets on every read.
 * CalculateLevelScaledAttributes must run after Populate, because it clones the stored TO and
 * writes level-adjusted values into that clone and into passiveEffects_LevelScaled. Properties
 * such as hp always read the unscaled TO, so scaled values have to be read through
 * entityTemplateTO_LevelScaled.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using com.torvinex.wolf.config;



namespace com.torvinex.wolf.config
{
	public class EntityTemplate
	{
        /// <summary>
        /// Lookup source for every id in the TO; it is set once by the constructor and used by
        /// Populate, the lookup properties and the scaling method.
        /// </summary>
        private GameConfig root;
        public EntityTemplateTO entityTemplateTO;

        /// <summary>
        /// Null until CalculateLevelScaledAttributes runs. Populate does not touch it, so after
        /// repopulating it still holds values derived from the previous TO until scaling runs
        /// again.
        /// </summary>
        public EntityTemplateTO entityTemplateTO_LevelScaled;        

        public int charges;

        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
        public readonly List<AbilityTemplate> abilitiesOnDestroy = new List<AbilityTemplate>();
        public readonly List<EffectTemplate> passiveEffects = new List<EffectTemplate>();        
        /// <summary>
        /// Rebuilt only by CalculateLevelScaledAttributes, from the ids in the scaled clone rather
        /// than from the base TO.
        /// </summary>
        public readonly List<EffectTemplate> passiveEffects_LevelScaled = new List<EffectTemplate>();        
        public readonly List<AttachmentSocketTemplate> attachments = new List<AttachmentSocketTemplate>();
        
		public EntityTemplate(GameConfig root, EntityTemplateTO entityTemplateTO)
		{
            this.root = root;            
            // A null TO leaves every list empty and entityTemplateTO unset, so properties must not
            // be read until a later Populate supplies one.
            if(entityTemplateTO != null) Populate(entityTemplateTO);
		}

        public int hp { get { return entityTemplateTO.hp; } }
        public float speed { get { return entityTemplateTO.speed; } }
        public float physicalRadius { get { return entityTemplateTO.physicalRadius; } }
        /// <summary>
        /// Resolved through root on each read rather than cached, so it returns whatever the config
        /// yields for that id at the moment of the call.
        /// </summary>
        public EntityTemplate upgradePath {
        	get {
        		return root.GetEntityById(entityTemplateTO.upgradePath);
        	}
        }
        public int level { get { return entityTemplateTO.level; } }
        public int upgradeSecs { get { return entityTemplateTO.upgradeSecs; } }
        public ObstacleTemplate requirement {
        	get {
        		return root.GetObstacleById(entityTemplateTO.requirement);
        	}
        }
        public string name { get { return entityTemplateTO.name; } }
        public string description { get { return entityTemplateTO.description; } }
        public float threat { get { return entityTemplateTO.threat; } }
        public string specialityText { get { return entityTemplateTO.specialityText; } }
        public string soundKey { get { return entityTemplateTO.soundKey; } }
        public string prefab { get { return entityTemplateTO.prefab; } }
        public string feedbackLayer { get { return entityTemplateTO.feedbackLayer; } }
        public float projectileTargetHeight { get { return entityTemplateTO.projectileTargetHeight; } }
        public float damageMultiplier { get { return entityTemplateTO.damageMultiplier; } }
        public float dodgeChance { get { return entityTemplateTO.dodgeChance; } }
        public float reinforcementMultiplier { get { return entityTemplateTO.reinforcementMultiplier; } }
        public float durationMultiplier { get { return entityTemplateTO.durationMultiplier; } }

        /// <summary>
        /// Populate runs here a second time after the constructor already ran it for a non-null TO.
        /// Each list is cleared first, so the result is the same lists, not doubled entries.
        /// </summary>
        public static EntityTemplate CreateAndPopulate(GameConfig root, EntityTemplateTO entityTemplateTO)
        {
            var instance = new EntityTemplate(root, entityTemplateTO);

            instance.Populate(entityTemplateTO);

            return instance;
        }

        public void Populate(EntityTemplateTO entityTemplateTO)
        {
            this.entityTemplateTO = entityTemplateTO;

            abilities.Clear();
            // Ids resolve in list order, and a repeated id adds the same template again, so list
            // positions match the TO one to one.
            entityTemplateTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
            abilitiesOnDestroy.Clear();
            entityTemplateTO.abilitiesOnDestroy.ForEach(value => abilitiesOnDestroy.Add(root.GetAbilityById(value)));
            passiveEffects.Clear();
            entityTemplateTO.passiveEffects.ForEach(value => passiveEffects.Add(root.GetEffectById(value)));
            attachments.Clear();
            // Attachments are built as new AttachmentSocketTemplate objects instead of looked up,
            // so each EntityTemplate owns its own socket instances.
            entityTemplateTO.attachments.ForEach(value => attachments.Add(AttachmentSocketTemplate.CreateAndPopulate(root, value)));          
        }

        public void CalculateLevelScaledAttributes(int level)
        {            
            // Every field not reassigned below, such as physicalRadius, threat and
            // reinforcementMultiplier, keeps the value produced by Clone.
            entityTemplateTO_LevelScaled = entityTemplateTO.Clone();            

            // Each bonus call takes the base value and the template's own level from the unscaled
            // TO plus the requested level, so repeated calls for these five fields always start
            // from the same base numbers.
            entityTemplateTO_LevelScaled.hp = SimulationUtil.applyLevelBonusAbsolute(entityTemplateTO.hp, level, entityTemplateTO.level);
            entityTemplateTO_LevelScaled.speed = SimulationUtil.applyLevelBonusPercentage(entityTemplateTO.speed, level, entityTemplateTO.level);
            entityTemplateTO_LevelScaled.dodgeChance = SimulationUtil.applyLevelBonusPercentage(entityTemplateTO.dodgeChance, level, entityTemplateTO.level);
            entityTemplateTO_LevelScaled.damageMultiplier = SimulationUtil.applyLevelBonusPercentage(entityTemplateTO.damageMultiplier, level, entityTemplateTO.level);
            entityTemplateTO_LevelScaled.durationMultiplier = SimulationUtil.applyLevelBonusPercentage(entityTemplateTO.durationMultiplier, level, entityTemplateTO.level);

            var stats = entityTemplateTO_LevelScaled.stats;
            // Stat amounts are read from and written back to the objects held in the clone's stats
            // list. Like hp, they use the absolute bonus, while speed, dodgeChance and the two
            // multipliers use the percentage bonus.
            foreach(EntityStatTO stat in stats) {
                stat.amount = SimulationUtil.applyLevelBonusAbsolute(stat.amount, level, entityTemplateTO.level);
            }

            passiveEffects_LevelScaled.Clear();
            entityTemplateTO_LevelScaled.passiveEffects.ForEach(value => passiveEffects_LevelScaled.Add(root.GetEffectById(value)));
        }
    }
}
