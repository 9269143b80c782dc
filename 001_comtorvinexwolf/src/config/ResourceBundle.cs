/*
 * Read-only view of a ResourceBundleTO. Scalar getters forward to the TO, uiImage resolves its
 * string id through the GameConfig root on each read, and cost is a Resource built from the TO's
 * nested cost during Populate. The constructor populates whenever a TO is given, so CreateStub
 * returns a ready instance.
 */
namespace com.torvinex.wolf.config
{
  public class ResourceBundle
  {
    private GameConfig root;

    public ResourceBundleTO resourceBundleTO;

    public string id
    {
      get
      {
        return resourceBundleTO.id;
      }
    }

    public ResourceType type
    {
      get
      {
        return resourceBundleTO.type;
      }
    }

    public float percentageFill
    {
      get
      {
        return resourceBundleTO.percentageFill;
      }
    }

    public int absoluteAmount
    {
      get
      {
        return resourceBundleTO.absoluteAmount;
      }
    }

    public string name
    {
      get
      {
        return resourceBundleTO.name;
      }
    }


    private Resource _cost;
    public Resource cost
    {
      get
      {
        return _cost;
      }
    }

    public ScalingSprite uiImage
    {
      get
      {
        // Returns null only for a null id; otherwise each read repeats the lookup in root, with no
        // caching.
        return resourceBundleTO.uiImage == null ? null : root.GetScalingSpriteById(resourceBundleTO.uiImage);
      }
    }


    public static ResourceBundle CreateStub(GameConfig root, ResourceBundleTO resourceBundleTO)
    {
      return new ResourceBundle(root, resourceBundleTO);
    }

    public ResourceBundle(GameConfig root, ResourceBundleTO resourceBundleTO)
    {
      this.root = root;
      if (resourceBundleTO != null)
        Populate(resourceBundleTO);
    }

    public void Populate(ResourceBundleTO resourceBundleTO)
    {
      this.resourceBundleTO = resourceBundleTO;
      // CreateStub already binds the nested TO through the Resource constructor, and the Populate
      // that follows binds the same TO again.
      if (resourceBundleTO.cost != null) _cost = Resource.CreateStub(root, resourceBundleTO.cost);
      if (_cost != null) _cost.Populate(resourceBundleTO.cost);
    }
  }
}
