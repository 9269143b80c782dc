/*
 * Turns a TickingEffectTO into a form with resolved references. The interval and caster flag read
 * through to the message, the damage section becomes a DamageInfo, and ability ids become
 * AbilityTemplate objects fetched from the GameConfig root. All resolution happens in Populate, so
 * populating again rebuilds the ability list from the new message.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TickingEffect
    {
        private GameConfig root;
        public TickingEffectTO tickingEffectTO;
        
        // ---------------------------------------------------------------------------
        public TickingEffect(GameConfig root, TickingEffectTO tickingEffectTO)
        {
            this.root = root;
            
            if (tickingEffectTO != null)
                Populate(tickingEffectTO);
        }
        
        // ===========================================================================
        public float intervalSeconds { get { return this.tickingEffectTO.intervalSeconds; } }
        public bool useOriginalCaster { get { return this.tickingEffectTO.useOriginalCaster; } }
        
        private DamageInfo _damage;
        public DamageInfo damage { get { return _damage; } }
        
        /// <summary>
        /// Populate fills this list in the same order as the message's id list, and a repeated id
        /// yields a repeated entry.
        /// </summary>
        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
        
        // ---------------------------------------------------------------------------
        public static TickingEffect CreateStub(GameConfig root, TickingEffectTO tickingEffectTO)
        {
            return new TickingEffect(root, tickingEffectTO);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TickingEffectTO tickingEffectTO)
        {
            this.tickingEffectTO = tickingEffectTO;
            if (tickingEffectTO.damage != null)
                _damage = DamageInfo.CreateStub(root, tickingEffectTO.damage);
            if (_damage != null)
                _damage.Populate(tickingEffectTO.damage);
                
            // Clearing first makes Populate repeatable: a second call replaces the list instead of
            // appending to it.
            abilities.Clear();
            // Each lookup runs once, here, so every entry reflects the root's abilities at the
            // time of this call, not at a later read.
            tickingEffectTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
            
        }
    }
    // ===============================================================================
}
