/*
 * Extends RequirementTemplate to hold a battle inactive requirement.
 * Populate(RequirementTemplateTO) first runs the base population. When the template carries a
 * BattleInactiveRequirement sub-message, it then stores that sub-message through the typed
 * overload.
 */
namespace com.torvinex.wolf.config
{
    public class BattleInactiveRequirement : RequirementTemplate
    {
        private GameConfig root;

        public BattleInactiveRequirementTO battleInactiveRequirementTO;

        public BattleInactiveRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;

            if (battleInactiveRequirementTO != null) Populate(_base);
        }

        public static BattleInactiveRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            return new BattleInactiveRequirement(root, _base);
        }

        /// <summary>
        /// base.Populate runs first, so the shared template data is set even when the sub-message
        /// is null. In that case the typed field is left as it was.
        /// </summary>
        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);

            if (_base != null && _base.BattleInactiveRequirement != null)  Populate(_base.BattleInactiveRequirement);
        }

        /// <summary>
        /// Chosen by argument type, so the call Populate(_base.BattleInactiveRequirement) above
        /// lands here rather than recursing into the override.
        /// </summary>
        public void Populate(BattleInactiveRequirementTO battleInactiveRequirementTO)
        {
            this.battleInactiveRequirementTO = battleInactiveRequirementTO;
        }
    }
}
