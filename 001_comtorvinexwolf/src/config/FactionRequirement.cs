/*
 * A RequirementTemplate subclass whose payload is a faction id taken from
 * RequirementTemplateTO.FactionRequirement. The override of Populate runs the base version first,
 * then stores the payload only when it is present, so an absent payload leaves the previous one in
 * place. faction resolves the stored id on each read and throws while no payload has been stored.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FactionRequirement : RequirementTemplate
    {
        private GameConfig root;

        public FactionRequirementTO factionRequirementTO;

        public FactionRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (factionRequirementTO != null) Populate(_base);
        }

        public FactionConfig faction
        {
            get
            {
                return this.factionRequirementTO.faction == null
                    ? null
                    : root.GetFactionConfigById(this.factionRequirementTO.faction);
            }
        }

        public static FactionRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            return new FactionRequirement(root, _base);
        }

        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.FactionRequirement != null) Populate(_base.FactionRequirement);
        }

        public void Populate(FactionRequirementTO factionRequirementTO)
        {
            this.factionRequirementTO = factionRequirementTO;
        }
    }
}
