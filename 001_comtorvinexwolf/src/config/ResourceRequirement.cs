/*
 * Requirement-template variant whose payload is a single Resource. Populate with the template TO
 * first runs the base Populate. Then, if the template carries a ResourceRequirement TO, it binds
 * resourceRequirementTO and builds a new resource wrapper from that TO's nested ResourceTO.
 * CreateAndPopulate runs that Populate after construction.
 */
namespace com.torvinex.wolf.config
{
  public class ResourceRequirement : RequirementTemplate
  {
    private GameConfig root;

    public ResourceRequirementTO resourceRequirementTO;


    private Resource _resource;
    public Resource resource
    {
      get
      {
        return _resource;
      }
    }


    /// <summary>
    /// The new modifier hides the base class's static CreateStub, so a call returns this subtype
    /// only when made through ResourceRequirement.
    /// </summary>
    public static new ResourceRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
    {
      return new ResourceRequirement(root, _base);
    }

    public static ResourceRequirement CreateAndPopulate(GameConfig root, RequirementTemplateTO _base)
    {
      ResourceRequirement toReturn = new ResourceRequirement(root, _base);
      toReturn.Populate(_base);
      return toReturn;
    }

    public ResourceRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
    {
      this.root = root;
      if (resourceRequirementTO != null) Populate(_base);
    }

    public override void Populate(RequirementTemplateTO _base)
    {
      base.Populate(_base);
      if (_base != null && _base.ResourceRequirement != null) Populate(_base.ResourceRequirement);
    }

    public void Populate(ResourceRequirementTO resourceRequirementTO)
    {
      this.resourceRequirementTO = resourceRequirementTO;
      if (resourceRequirementTO.resource != null) _resource = Resource.CreateStub(root, resourceRequirementTO.resource);
      if (_resource != null) _resource.Populate(resourceRequirementTO.resource);
    }
  }
}
