/*
 * Adds a start and end time to a RequirementTemplate. Both getters read through the stored
 * DateTimeRequirementTO and throw NullReferenceException until Populate has stored one.
 */
namespace com.torvinex.wolf.config
{
    public class DateTimeRequirement : RequirementTemplate
    {
        private GameConfig root;
        public DateTimeRequirementTO dateTimeRequirementTO;
        
        public DateTimeRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (dateTimeRequirementTO != null) Populate(_base);
        }
        
        public ulong startTime
        {
            get { return dateTimeRequirementTO.startTime; }
        }
        
        public ulong endTime
        {
            get { return dateTimeRequirementTO.endTime; }
        }

        public static DateTimeRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            DateTimeRequirement dateTimeRequirement = new DateTimeRequirement(root, _base);
            return dateTimeRequirement;
        }

        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            // Fills the base part first, then the date-time part only if the base message carries
            // one. Without it, dateTimeRequirementTO keeps its previous value.
            if (_base != null && _base.DateTimeRequirement != null) Populate(_base.DateTimeRequirement);
        }

        public void Populate(DateTimeRequirementTO dateTimeRequirementTO)
        {
            this.dateTimeRequirementTO = dateTimeRequirementTO;
        }
    }
}
