/*
 * Wraps an EntityVariantTemplateTO, resolving its ability, on-destroy ability and passive effect
 * ids through GameConfig into template lists, and exposing name and viewName straight from the TO.
 * It follows the same construct-then-Populate pattern as EntityTemplate but has no attachments and
 * no level scaling.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
	public class EntityVariantTemplate
	{
        private GameConfig root;
        public EntityVariantTemplateTO entityVariantTemplateTO;

        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
        public readonly List<AbilityTemplate> abilitiesOnDestroy = new List<AbilityTemplate>();
        public readonly List<EffectTemplate> passiveEffects = new List<EffectTemplate>();

		public EntityVariantTemplate(GameConfig root, EntityVariantTemplateTO entityVariantTemplateTO)
		{
            this.root = root;

            // A null TO leaves the lists empty and the TO field unset until Populate is called.
            if(entityVariantTemplateTO != null) Populate(entityVariantTemplateTO);
		}

        public string name { get { return entityVariantTemplateTO.name; } }
        public string viewName { get { return entityVariantTemplateTO.viewName; } }

        public static EntityVariantTemplate CreateAndPopulate(GameConfig root, EntityVariantTemplateTO entityVariantTemplateTO)
        {
            var instance = new EntityVariantTemplate(root, entityVariantTemplateTO);

            // Repeats the constructor's Populate for a non-null TO; the Clear calls make this
            // rebuild replace the lists rather than extend them.
            instance.Populate(entityVariantTemplateTO);

            return instance;
        }

        public void Populate(EntityVariantTemplateTO entityVariantTemplateTO)
        {
            this.entityVariantTemplateTO = entityVariantTemplateTO;

            abilities.Clear();
            // The order of ids, and any duplicates, carry into the resolved list one to one.
            entityVariantTemplateTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
            abilitiesOnDestroy.Clear();
            entityVariantTemplateTO.abilitiesOnDestroy.ForEach(value => abilitiesOnDestroy.Add(root.GetAbilityById(value)));
            passiveEffects.Clear();
            entityVariantTemplateTO.passiveEffects.ForEach(value => passiveEffects.Add(root.GetEffectById(value)));
        }
    }
}
