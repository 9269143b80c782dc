/*
 * Requirement type for contests. It extends RequirementTemplate and exposes the contest type and
 * required stages from the ContestRequirement sub-message. Populate(RequirementTemplateTO) fills
 * the base part first, then links the sub-message if one is present. Both getters need that link.
 */
namespace com.torvinex.wolf.config
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class ContestRequirement : RequirementTemplate
    {
        public ContestRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (this.contestRequirementTO != null)
            {
                this.Populate(_base);
            }
        }

        public static ContestRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            return new ContestRequirement(root, _base);
        }

        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            // A TO without a ContestRequirement sub-message leaves the current link unchanged.
            if ((_base != null) && (_base.ContestRequirement != null))
            {
                this.Populate(_base.ContestRequirement);
            }
        }

        public void Populate(ContestRequirementTO contestRequirementTO)
        {
            this.contestRequirementTO = contestRequirementTO;
        }

        public ContestType contestType
        {
            get
            {
                return this.contestRequirementTO.contestType;
            }
        }

        /// <summary>
        /// Returns the TO's own list typed as ICollection, not a copy, so changes made through it
        /// alter the stored message.
        /// </summary>
        public ICollection<ContestStageType> requiredStages
        {
            get
            {
                return this.contestRequirementTO.requiredStages;
            }
        }

        private GameConfig root;
        public ContestRequirementTO contestRequirementTO;
    }
}
