/*
 * Specialises RequirementTemplate for the stat-over-time variant. The overridden Populate first
 * passes the shared RequirementTemplateTO to the base class, then stores the
 * StatByTimeRequirementTO sub-record only when that variant is present.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class StatByTimeRequirement : RequirementTemplate
    {
        private GameConfig root;
        public StatByTimeRequirementTO statByTimeRequirementTO;

        public StatByTimeRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (statByTimeRequirementTO != null) base.Populate(_base);
        }

        public static StatByTimeRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            var result = new StatByTimeRequirement(root, _base);
            return result;
        }
        /// <summary>
        /// A record of another variant leaves statByTimeRequirementTO unchanged, so the field is
        /// null unless a matching record has been populated.
        /// </summary>
        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.StatByTimeRequirement != null) Populate(_base.StatByTimeRequirement);
        }
        public void Populate(StatByTimeRequirementTO statByTimeRequirementTO)
        {
            this.statByTimeRequirementTO = statByTimeRequirementTO;
        }
    }
}
