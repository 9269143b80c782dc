/*
 * A RequirementTemplate that groups other requirements. Its RequirementCombinatorTO holds child
 * requirement ids, an operator and a fail text. Populate(RequirementTemplateTO) fills the base
 * template first; if the sub-message is present, Populate(RequirementCombinatorTO) then resolves
 * each child id through GetRequirementById into the requirements list. CreateAndPopulate builds
 * and fills the object in one call.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class RequirementCombinator : RequirementTemplate
    {
        private GameConfig root;
        public RequirementCombinatorTO requirementCombinatorTO;
        public readonly List<RequirementTemplate> requirements = new List<RequirementTemplate>();

        public RequirementCombinator(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (requirementCombinatorTO != null) Populate(_base);
        }

        /// <summary>
        /// Defines how children requirements get combined in order to produce the result
        /// </summary>
        public RequirementOperator Operator {
            get {
                return requirementCombinatorTO.Operator;
            }
        }

        /// <summary>
        /// Text describing the result if is requirement not met. An empty text prevents the addition in the required-to-unlock list.
        /// </summary>
        public string failText {
            get {
                return requirementCombinatorTO.failText;
            }
        }

        public static RequirementCombinator CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            return new RequirementCombinator(root, _base);
        }

        /// <summary>
        /// Calls the override, so both the base data and the combinator data are filled before the
        /// object is returned.
        /// </summary>
        public static RequirementCombinator CreateAndPopulate(GameConfig root, RequirementTemplateTO _base)
        {
            RequirementCombinator requirementCombinator = new RequirementCombinator(root, _base);
            requirementCombinator.Populate(_base);
            return requirementCombinator;
        }

        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            // Without a combinator sub-message, requirementCombinatorTO keeps its previous value,
            // and the Operator and failText getters depend on it being set.
            if (_base != null && _base.RequirementCombinator != null) Populate(_base.RequirementCombinator);
        }

        public void Populate(RequirementCombinatorTO requirementCombinatorTO)
        {
            this.requirementCombinatorTO = requirementCombinatorTO;
            // Clearing first keeps repeated Populate calls from stacking children. Ids resolve in
            // list order, so the ids a, b, a yield three entries with a twice.
            requirements.Clear();
            requirementCombinatorTO.requirements.ForEach(value => requirements.Add(root.GetRequirementById(value)));
        }
    }
}
