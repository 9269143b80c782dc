/*
 * Wraps a TechniqueWarriorTO in the shared technique-template wrapper and exposes several of its
 * fields as read-through properties. Populate(TechniqueTemplateTO) first runs the base population.
 * Then, when the template carries a TechniqueWarrior section, it stores that section so the
 * properties can read from it. Until that section is stored, every property getter dereferences a
 * null field and throws.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TechniqueWarrior : TechniqueTemplate
    {
        private GameConfig root;
        /// <summary>
        /// Only Populate sets this field. Each getter below reads straight from this object, so
        /// later edits to the message show through.
        /// </summary>
        public TechniqueWarriorTO techniqueWarriorTO;
        
        // ---------------------------------------------------------------------------
        public TechniqueWarrior(GameConfig root, TechniqueTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            
            if (techniqueWarriorTO != null)
                Populate(_base);
        }
        
        // ===========================================================================
        public int numHits { get { return this.techniqueWarriorTO.numHits; } }
        public float driveThroughDamage { get { return this.techniqueWarriorTO.driveThroughDamage; } }
        public float finalWait { get { return this.techniqueWarriorTO.finalWait; } }
        public float bounceTime { get { return this.techniqueWarriorTO.bounceTime; } }
        public float bounceSize { get { return this.techniqueWarriorTO.bounceSize; } }
        
        // ---------------------------------------------------------------------------
        public static TechniqueWarrior CreateStub(GameConfig root, TechniqueTemplateTO _base)
        {
            return new TechniqueWarrior(root, _base);
        }
        
        // ---------------------------------------------------------------------------
        public override void Populate(TechniqueTemplateTO _base)
        {
            base.Populate(_base);
            // Both null checks stop a template that has no warrior section from replacing a
            // section stored earlier, so the previous value stays in place.
            if (_base != null && _base.TechniqueWarrior != null)
                Populate(_base.TechniqueWarrior);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TechniqueWarriorTO techniqueWarriorTO)
        {
            this.techniqueWarriorTO = techniqueWarriorTO;
        }
    }
    // ===============================================================================
}
