/*
 * Builds the runtime form of a TimedAbilityEffectTO. Each timing message becomes a
 * TimedAbilityEffectTiming, and each fallback id becomes an AbilityTemplate looked up in the
 * GameConfig root. Every Populate clears and rebuilds both lists in the message's order, and the
 * constructor runs Populate only when it is given a message.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TimedAbilityEffect
    {
        private GameConfig root;
        public TimedAbilityEffectTO timedAbilityEffectTO;
        
        // ---------------------------------------------------------------------------
        public TimedAbilityEffect(GameConfig root, TimedAbilityEffectTO timedAbilityEffectTO)
        {
            this.root = root;
            
            if (timedAbilityEffectTO != null)
                Populate(timedAbilityEffectTO);
        }        
        
        // ===========================================================================
        public readonly List<TimedAbilityEffectTiming> timings = new List<TimedAbilityEffectTiming>();
        /// <summary>
        /// Holds one AbilityTemplate per fallback id in the message, duplicates included. It is
        /// empty when the message lists none.
        /// </summary>
        public readonly List<AbilityTemplate> fallbackAbility = new List<AbilityTemplate>();
        
        // ---------------------------------------------------------------------------
        public static TimedAbilityEffect CreateStub(GameConfig root, TimedAbilityEffectTO timedAbilityEffectTO)
        {
            return new TimedAbilityEffect(root, timedAbilityEffectTO);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TimedAbilityEffectTO timedAbilityEffectTO)
        {
            this.timedAbilityEffectTO = timedAbilityEffectTO;
            
            timings.Clear();
            // Each timing receives the same root, so its own ability ids resolve against the same
            // configuration as the fallback list.
            timedAbilityEffectTO.timings.ForEach(value => timings.Add(TimedAbilityEffectTiming.CreateAndPopulate(root, value)));
            fallbackAbility.Clear();
            timedAbilityEffectTO.fallbackAbility.ForEach(value => fallbackAbility.Add(root.GetAbilityById(value)));
        }
    }
    // ===============================================================================
}
