/*
 * Wraps a DamageModifierEffectTO. Its scalar fields and string lists pass straight through, and
 * its trigger ability ids are turned into AbilityTemplate objects through the GameConfig root.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    public class DamageModifierEffect
    {
        private GameConfig root;
        public DamageModifierEffectTO damageModifierEffectTO;
        public readonly List<AbilityTemplate> triggerAbilities = new List<AbilityTemplate>();
        
        public DamageModifierEffect(GameConfig root, DamageModifierEffectTO damageModifierEffectTO)
        {
            // root must be assigned before Populate, because Populate resolves ability ids through
            // it.
            this.root = root;
            if (damageModifierEffectTO != null) Populate(damageModifierEffectTO);
        }
        
        public bool additive
        {
            get { return damageModifierEffectTO.additive; }
        }
        
        public float value
        {
            get { return damageModifierEffectTO.value; }
        }
        
        /// <summary>
        /// Returns the TO's own list rather than a copy, so edits through this collection change
        /// the TO.
        /// </summary>
        public ICollection<string> damageTypes
        {
            get { return damageModifierEffectTO.damageTypes; }
        }
        
        public ICollection<string> targetTypes
        {
            get { return damageModifierEffectTO.targetTypes; }
        }
        
        public DamageModifierDirection direction
        {
            get { return damageModifierEffectTO.direction; }
        }

        public static DamageModifierEffect CreateStub(GameConfig root, DamageModifierEffectTO damageModifierEffectTO)
        {
            DamageModifierEffect damageModifierEffect = new DamageModifierEffect(root, damageModifierEffectTO);
            return damageModifierEffect;
        }

        public void Populate(DamageModifierEffectTO damageModifierEffectTO)
        {
            this.damageModifierEffectTO = damageModifierEffectTO;
            // Clearing first makes a repeated Populate replace the list instead of appending. Ids
            // are resolved in TO order, so two equal ids add two entries.
            triggerAbilities.Clear();
            damageModifierEffectTO.triggerAbilities.ForEach(value => triggerAbilities.Add(root.GetAbilityById(value)));
        }
    }
}
