/*
 * Wraps a ResourceTO with a GameConfig root, and type and amount read and write the bound TO in
 * place, so every holder of that TO sees a change. The constructor binds a non-null TO itself, so
 * CreateStub and CreateAndPopulate both return a bound instance.
 */
namespace com.torvinex.wolf.config
{
  public class Resource
  {
    private GameConfig root;

    public ResourceTO resourceTO;

    public ResourceType type
    {
      get
      {
        return resourceTO.type;
      }
      set
      {
        resourceTO.type = value;
      }
    }

    public int amount
    {
      get
      {
        return resourceTO.amount;
      }
      set
      {
        resourceTO.amount = value;
      }
    }


    public static Resource CreateStub(GameConfig root, ResourceTO resourceTO)
    {
      return new Resource(root, resourceTO);
    }

    public static Resource CreateAndPopulate(GameConfig root, ResourceTO resourceTO)
    {
      Resource toReturn = new Resource(root, resourceTO);
      toReturn.Populate(resourceTO);
      return toReturn;
    }

    public Resource(GameConfig root, ResourceTO resourceTO)
    {
      this.root = root;
      if (resourceTO != null)
        Populate(resourceTO);
    }

    /// <summary>
    /// Stores the reference only; nothing is copied.
    /// </summary>
    public void Populate(ResourceTO resourceTO)
    {
      this.resourceTO = resourceTO;
    }
  }
}
