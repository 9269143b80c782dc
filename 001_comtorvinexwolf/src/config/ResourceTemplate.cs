/*
 * Read-only view of a ResourceTemplateTO for one resource type. Scalar getters forward straight to
 * the TO. Icon, portrait and the three stat getters treat the TO's string as an id and look it up
 * in the GameConfig root on every read, returning null only for a null id. The constructor binds
 * the TO when one is given, so CreateStub returns a ready view.
 */
namespace com.torvinex.wolf.config
{
  public class ResourceTemplate
  {
    private GameConfig root;

    public ResourceTemplateTO resourceTemplateTO;

    public ResourceType type
    {
      get
      {
        return resourceTemplateTO.type;
      }
    }

    public float costToBuyBase
    {
      get
      {
        return resourceTemplateTO.costToBuyBase;
      }
    }

    public float costToBuyCo
    {
      get
      {
        return resourceTemplateTO.costToBuyCo;
      }
    }

    public bool raidable
    {
      get
      {
        return resourceTemplateTO.raidable;
      }
    }

    public bool capped
    {
      get
      {
        return resourceTemplateTO.capped;
      }
    }

    public string barColor
    {
      get
      {
        return resourceTemplateTO.barColor;
      }
    }

    public bool canBeTransferedFromPremium
    {
      get
      {
        return resourceTemplateTO.canBeTransferedFromPremium;
      }
    }

    public UnityAsset icon
    {
      get
      {
        // Unity assets and scaling sprites come from separate lookups on root: GetUnityAssetById
        // here, GetScalingSpriteById for portrait.
        return resourceTemplateTO.icon == null ? null : root.GetUnityAssetById(resourceTemplateTO.icon);
      }
    }

    public ScalingSprite portrait
    {
      get
      {
        return resourceTemplateTO.portrait == null ? null : root.GetScalingSpriteById(resourceTemplateTO.portrait);
      }
    }

    public PlayerStat raidedStatId
    {
      get
      {
        // All three stat getters resolve through the same GetPlayerStatById lookup.
        return resourceTemplateTO.raidedStatId == null ? null : root.GetPlayerStatById(resourceTemplateTO.raidedStatId);
      }
    }

    public PlayerStat harvestedStatId
    {
      get
      {
        return resourceTemplateTO.harvestedStatId == null ? null : root.GetPlayerStatById(resourceTemplateTO.harvestedStatId);
      }
    }

    public PlayerStat chestStatId
    {
      get
      {
        return resourceTemplateTO.chestStatId == null ? null : root.GetPlayerStatById(resourceTemplateTO.chestStatId);
      }
    }


    public static ResourceTemplate CreateStub(GameConfig root, ResourceTemplateTO resourceTemplateTO)
    {
      return new ResourceTemplate(root, resourceTemplateTO);
    }

    public ResourceTemplate(GameConfig root, ResourceTemplateTO resourceTemplateTO)
    {
      this.root = root;
      if (resourceTemplateTO != null)
        Populate(resourceTemplateTO);
    }

    public void Populate(ResourceTemplateTO resourceTemplateTO)
    {
      this.resourceTemplateTO = resourceTemplateTO;
    }
  }
}
