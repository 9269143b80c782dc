/*
 * Specialises RequirementTemplate for a single stat threshold. Populate passes the shared record
 * to the base class and keeps the StatRequirementTO variant when it is present. The stat property
 * resolves its id through GameConfig.GetPlayerStatById on every read.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class StatRequirement : RequirementTemplate
    {
        private GameConfig root;
        public StatRequirementTO statRequirementTO;

        public StatRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (statRequirementTO != null) base.Populate(_base);
        }

        public uint value
        {
            get { return statRequirementTO.value; }
        }
        public PlayerStat stat
        {
            // The null check does not catch the record's empty-string default, so an unset stat is
            // passed on to the lookup as "".
            get { return statRequirementTO.stat == null ? null : root.GetPlayerStatById(statRequirementTO.stat); }
        }
        public static StatRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            var result = new StatRequirement(root, _base);
            return result;
        }
        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.StatRequirement != null) Populate(_base.StatRequirement);
        }
        public void Populate(StatRequirementTO statRequirementTO)
        {
            this.statRequirementTO = statRequirementTO;
        }
    }
}
