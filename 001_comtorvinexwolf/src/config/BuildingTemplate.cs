/*
 * Wraps a deserialized BuildingTemplateTO as a building definition inside a GameConfig. Scalar
 * properties read straight through to the TO. Id-string properties (uiImage, providesTroop,
 * fxGroup, resourcePrefab, baseplate) are resolved through root lookups on every read, so nothing
 * is cached. Populate fills the four list fields from the TO: nested TOs become new config objects
 * and id strings become objects fetched from root. It also hands the nested entity TO to the
 * EntityTemplate base. Every property dereferences buildingTemplateTO, so Populate must have run
 * with a non-null TO first.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
  public class BuildingTemplate : EntityTemplate
  {
    /// <summary>
    /// Source of every id lookup; the constructor sets it before calling Populate, whose lambdas
    /// pass it on.
    /// </summary>
    GameConfig root;
    public BuildingTemplateTO buildingTemplateTO;
    /// <summary>
    /// The list fields are readonly and are cleared before refilling. Callers holding a reference
    /// therefore see the contents replaced on each Populate, not a new list and not appended
    /// duplicates.
    /// </summary>
    public readonly List<UnityAsset> sprites = new List<UnityAsset>();
    public readonly List<BuildingCharge> charges = new List<BuildingCharge>();
    public readonly List<BaseReward> upgradeRewards = new List<BaseReward>();
    public readonly List<ShuttleTemplate> providesShuttles = new List<ShuttleTemplate>();
    EntityTemplate _entity;
    public string id
    {
      get
      {
        return buildingTemplateTO.id;
      }
    }
    public ScalingSprite uiImage
    {
      get
      {
        // A null id yields null without touching root. Any other value is looked up again on each
        // access, so the result follows root's current contents.
        if(buildingTemplateTO.uiImage == null)
          return null;
        return root.GetScalingSpriteById(buildingTemplateTO.uiImage);
      }
    }
    public int defensiveValue
    {
      get
      {
        return buildingTemplateTO.defensiveValue;
      }
    }
    public int width
    {
      get
      {
        return buildingTemplateTO.width;
      }
    }
    public int height
    {
      get
      {
        return buildingTemplateTO.height;
      }
    }
    public int resourceStorageAmount
    {
      get
      {
        return buildingTemplateTO.resourceStorageAmount;
      }
    }
    public int mana
    {
      get
      {
        return buildingTemplateTO.mana;
      }
    }
    public TroopTemplate providesTroop
    {
      get
      {
        if(buildingTemplateTO.providesTroop == null)
          return null;
        return root.GetTroopById(buildingTemplateTO.providesTroop);
      }
    }
    public ResourceType productionResource
    {
      get
      {
        return buildingTemplateTO.productionResource;
      }
    }
    public float productionResourcePerSec
    {
      get
      {
        return buildingTemplateTO.productionResourcePerSec;
      }
    }
    public int productionResourceCap
    {
      get
      {
        return buildingTemplateTO.productionResourceCap;
      }
    }
    public float turningSpeed
    {
      get
      {
        return buildingTemplateTO.turningSpeed;
      }
    }
    public float defensivePower
    {
      get
      {
        return buildingTemplateTO.defensivePower;
      }
    }
    public uint requiresBuilder
    {
      get
      {
        return buildingTemplateTO.requiresBuilder;
      }
    }
    public uint providesBuilder
    {
      get
      {
        return buildingTemplateTO.providesBuilder;
      }
    }
    public BuildingFxGroup fxGroup
    {
      get
      {
        if(buildingTemplateTO.fxGroup == null)
          return null;
        return root.GetBuildingFxById(buildingTemplateTO.fxGroup);
      }
    }
    public BuildingType type
    {
      get
      {
        return buildingTemplateTO.type;
      }
    }
    public UnityAsset resourcePrefab
    {
      get
      {
        if(buildingTemplateTO.resourcePrefab == null)
          return null;
        return root.GetUnityAssetById(buildingTemplateTO.resourcePrefab);
      }
    }
    public int xpReward
    {
      get
      {
        return buildingTemplateTO.xpReward;
      }
    }
    public float shakeFactor
    {
      get
      {
        return buildingTemplateTO.shakeFactor;
      }
    }
    public BuildingBaseplate baseplate
    {
      get
      {
        if(buildingTemplateTO.baseplate == null)
          return null;
        return root.GetBuildingBaseplateById(buildingTemplateTO.baseplate);
      }
    }
    public int extraStoneCap
    {
      get
      {
        return buildingTemplateTO.extraStoneCap;
      }
    }
    public ResourceType resourceStorageType
    {
      get
      {
        return buildingTemplateTO.resourceStorageType;
      }
    }
    public float renderScale
    {
      get
      {
        return buildingTemplateTO.renderScale;
      }
    }
    public float randomRotationFactor
    {
      get
      {
        return buildingTemplateTO.randomRotationFactor;
      }
    }
    public int bonusStartMana
    {
      get
      {
        return buildingTemplateTO.bonusStartMana;
      }
    }
    /// <summary>
    /// The base receives the nested entity TO, or null when no TO is given. In that case Populate
    /// is skipped and buildingTemplateTO stays null, so the properties throw until Populate is
    /// called.
    /// </summary>
    public BuildingTemplate(GameConfig root, BuildingTemplateTO buildingTemplateTO) : base(root, buildingTemplateTO == null ? null : buildingTemplateTO.entity)
    {
      this.root = root;
      if(buildingTemplateTO != null)
        Populate(buildingTemplateTO);
    }
    public static BuildingTemplate CreateStub(GameConfig root, BuildingTemplateTO buildingTemplateTO)
    {
      return new BuildingTemplate(root, buildingTemplateTO);
    }

    /// <summary>
    /// Expects a non-null TO, since its entity is read on the first line. Order: the base is
    /// populated before the TO is stored, charges and rewards are created with root, then _entity
    /// is populated, and sprite and shuttle ids are resolved last against whatever root holds at
    /// that moment.
    /// </summary>
    public virtual void Populate(BuildingTemplateTO buildingTemplateTO)
    {
      if(buildingTemplateTO.entity != null)
      {
        base.Populate(buildingTemplateTO.entity);
      }
      this.buildingTemplateTO = buildingTemplateTO;
      if(buildingTemplateTO.entity != null)
        _entity = EntityTemplate.CreateStub(root, buildingTemplateTO.entity);
      charges.Clear();
      // Each BuildingChargeTO becomes a new BuildingCharge in the TO's order; an empty TO list
      // leaves charges empty.
      this.buildingTemplateTO.charges.ForEach(value => charges.Add(BuildingCharge.CreateAndPopulate(root, value)));
      upgradeRewards.Clear();
      this.buildingTemplateTO.upgradeRewards.ForEach(value => upgradeRewards.Add(BaseReward.CreateAndPopulate(root, value)));
      if(_entity != null)
        _entity.Populate(buildingTemplateTO.entity);
      sprites.Clear();
      // Sprite and shuttle entries are ids, not nested TOs, so they are fetched from root rather
      // than created. A TO listing ids a then b yields the two objects root returns for a and b,
      // in that order.
      this.buildingTemplateTO.sprites.ForEach(value => sprites.Add(root.GetUnityAssetById(value)));
      providesShuttles.Clear();
      this.buildingTemplateTO.providesShuttles.ForEach(value => providesShuttles.Add(root.GetShuttleTemplateById(value)));
    }
  }
}
