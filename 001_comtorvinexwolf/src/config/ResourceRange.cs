/*
 * Wraps a ResourceRangeTO. The type getter reads through to the TO, and range is an IntRange built
 * from the TO's nested range during Populate, only when that range is present. The constructor
 * populates whenever a TO is given, so CreateAndPopulate binds the same TO twice.
 */
namespace com.torvinex.wolf.config
{
  public class ResourceRange
  {
    private GameConfig root;

    public ResourceRangeTO resourceRangeTO;

    public ResourceType type
    {
      get
      {
        return resourceRangeTO.type;
      }
    }


    private IntRange _range;
    public IntRange range
    {
      get
      {
        return _range;
      }
    }


    public static ResourceRange CreateAndPopulate(GameConfig root, ResourceRangeTO resourceRangeTO)
    {
      ResourceRange toReturn = new ResourceRange(root, resourceRangeTO);
      toReturn.Populate(resourceRangeTO);
      return toReturn;
    }

    public ResourceRange(GameConfig root, ResourceRangeTO resourceRangeTO)
    {
      this.root = root;
      if (resourceRangeTO != null)
        Populate(resourceRangeTO);
    }

    public void Populate(ResourceRangeTO resourceRangeTO)
    {
      this.resourceRangeTO = resourceRangeTO;
      // With no nested range, _range is not replaced.
      if (resourceRangeTO.range != null) _range = IntRange.CreateStub(root, resourceRangeTO.range);
      if (_range != null) _range.Populate(resourceRangeTO.range);
    }
  }
}
