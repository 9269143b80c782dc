/*
 * Wraps one TimedAbilityEffectTimingTO. Its time, flags, range and count read straight from the
 * message, and its ability ids resolve through the GameConfig root into AbilityTemplate objects.
 * TimedAbilityEffect builds these objects through CreateAndPopulate while it populates its timings
 * list.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TimedAbilityEffectTiming
    {
        private GameConfig root;
        public TimedAbilityEffectTimingTO timedAbilityEffectTimingTO;
        
        // ---------------------------------------------------------------------------
        public TimedAbilityEffectTiming(GameConfig root, TimedAbilityEffectTimingTO timedAbilityEffectTimingTO)
        {
            this.root = root;
            
            if (timedAbilityEffectTimingTO != null)
                Populate(timedAbilityEffectTimingTO);
        }        
        
        // ===========================================================================
        public float minTime { get { return this.timedAbilityEffectTimingTO.minTime; } }
        /// <summary>
        /// Returns the message's own list typed as ICollection, so adding or removing flags through
        /// it changes the message itself.
        /// </summary>
        public ICollection< string> targetableFlags { get { return this.timedAbilityEffectTimingTO.targetableFlags; } }
        public float targetableRange { get { return this.timedAbilityEffectTimingTO.targetableRange; } }
        public uint targetableCount { get { return this.timedAbilityEffectTimingTO.targetableCount; } }
        
        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
        
        // ---------------------------------------------------------------------------
        public static TimedAbilityEffectTiming CreateAndPopulate(GameConfig root, TimedAbilityEffectTimingTO timedAbilityEffectTimingTO)
        {
            // For a non-null message the constructor has already populated, and the second
            // Populate produces the same list because it clears before adding. A null message gets
            // past the constructor but throws in Populate when it reads the abilities.
            TimedAbilityEffectTiming ret = new TimedAbilityEffectTiming(root, timedAbilityEffectTimingTO);
            ret.Populate(timedAbilityEffectTimingTO);
            return ret;
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TimedAbilityEffectTimingTO timedAbilityEffectTimingTO)
        {
            this.timedAbilityEffectTimingTO = timedAbilityEffectTimingTO;
            
            abilities.Clear();
            timedAbilityEffectTimingTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
        }
    }
    // ===============================================================================
}
