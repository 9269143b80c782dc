/*
 * Specialises RequirementTemplate for a switch check. Populate gives the shared record to the base
 * class and keeps the SwitchRequirementTO variant when it is present, and the value property reads
 * the stored flag.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class SwitchRequirement : RequirementTemplate
    {
        private GameConfig root;
        public SwitchRequirementTO switchRequirementTO;

        public SwitchRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (switchRequirementTO != null) base.Populate(_base);
        }

        public bool value
        {
            // Returns the record's flag, which is true when the field was absent from the data. A
            // populated SwitchRequirementTO is needed before this is read.
            get { return switchRequirementTO.value; }
        }
        public static SwitchRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            var result = new SwitchRequirement(root, _base);
            return result;
        }
        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.SwitchRequirement != null) Populate(_base.SwitchRequirement);
        }
        public void Populate(SwitchRequirementTO switchRequirementTO)
        {
            this.switchRequirementTO = switchRequirementTO;
        }
    }
}
