/*
 * Adds a client-context condition to a RequirementTemplate. Populate(RequirementTemplateTO) fills
 * the base part first; if the message carries a ContextRequirementTO, it then builds a
 * ClientContext from its nested context.
 */
namespace com.torvinex.wolf.config
{
    public class ContextRequirement : RequirementTemplate
    {
        private GameConfig root;
        public ContextRequirementTO contextRequirementTO;
        
        public ContextRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            // This reads the field, not the argument, and the field has no initializer.
            // Populate(_base) therefore runs here only if the field is already non-null at this
            // point; otherwise, call Populate after CreateStub.
            if (contextRequirementTO != null) Populate(_base);
        }
        
        private ClientContext _context; 
        public ClientContext context
        {
            get { return _context; }
        }

        public static ContextRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
        {
            ContextRequirement contextRequirement = new ContextRequirement(root, _base);
            return contextRequirement;
        }

        public override void Populate(RequirementTemplateTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.ContextRequirement != null) Populate(_base.ContextRequirement);
        }

        public void Populate(ContextRequirementTO contextRequirementTO)
        {
            this.contextRequirementTO = contextRequirementTO;
                if(contextRequirementTO.context != null) _context = ClientContext.CreateStub(root, contextRequirementTO.context);
            if (_context != null) _context.Populate(contextRequirementTO.context);
        }
    }
}
