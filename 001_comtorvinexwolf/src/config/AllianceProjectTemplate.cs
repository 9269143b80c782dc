/*
 * Wraps an AllianceProjectTemplateTO as a project template. Scalar getters read straight from the
 * record, while id-based getters (upgrade path, requirement, image, prefabs) resolve through
 * GameConfig on every read. Populate builds owned objects: a Resource, a MapNode, a donation
 * rewards list and a perks list resolved once from ids. The constructor populates only when given
 * a non-null record; otherwise every record-backed getter throws until Populate runs.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
  public class AllianceProjectTemplate {
    private GameConfig root;
    public AllianceProjectTemplateTO allianceProjectTemplateTO;
    public AllianceProjectTemplate(GameConfig root, AllianceProjectTemplateTO allianceProjectTemplateTO) {
      this.root = root;
      if (allianceProjectTemplateTO != null) Populate(allianceProjectTemplateTO);
    }
    
    public string id {
      get { return allianceProjectTemplateTO.id; }
    }
    
    public int level {
      get { return allianceProjectTemplateTO.level; }
    }
    
    public int donationChunks {
      get { return allianceProjectTemplateTO.donationChunks; }
    }
    
    public int cooldownSeconds {
      get { return allianceProjectTemplateTO.cooldownSeconds; }
    }
    
    public uint famePoints {
      get { return allianceProjectTemplateTO.famePoints; }
    }
    
    public bool mainProject {
      get { return allianceProjectTemplateTO.mainProject; }
    }
    
    public string name {
      get { return allianceProjectTemplateTO.name; }
    }
    
    public UpgradePath upgradePath {
      get { return allianceProjectTemplateTO.upgradePath == null ? null : root.GetUpgradePathById(allianceProjectTemplateTO.upgradePath); }
    }
    
    public RequirementTemplate requirement {
      get { return allianceProjectTemplateTO.requirement == null ? null : root.GetRequirementById(allianceProjectTemplateTO.requirement); }
    }
    
    /// <summary>
    /// Holds the objects GetPerkById returned when Populate last ran, not live lookups.
    /// </summary>
    public readonly List<PerkTemplate> perks = new List<PerkTemplate>();
    private Resource _resourceRequired;
    public Resource resourceRequired {
      get { return _resourceRequired; }
    }
    
    public readonly List<RewardsPerResource> donationRewards = new List<RewardsPerResource>();
    public ScalingSprite uiImage {
      get { return allianceProjectTemplateTO.uiImage == null ? null : root.GetScalingSpriteById(allianceProjectTemplateTO.uiImage); }
    }
    
    public string description {
      get { return allianceProjectTemplateTO.description; }
    }
    
    private MapNode _mapNode;
    public UnityAsset prefab {
      get { return allianceProjectTemplateTO.prefab == null ? null : root.GetUnityAssetById(allianceProjectTemplateTO.prefab); }
    }
    
    public UnityAsset upgradingPrefab {
      get { return allianceProjectTemplateTO.upgradingPrefab == null ? null : root.GetUnityAssetById(allianceProjectTemplateTO.upgradingPrefab); }
    }
    
    public UnityAsset zeroProgressPrefab {
      get { return allianceProjectTemplateTO.zeroProgressPrefab == null ? null : root.GetUnityAssetById(allianceProjectTemplateTO.zeroProgressPrefab); }
    }
    
    public static AllianceProjectTemplate CreateStub(GameConfig root, AllianceProjectTemplateTO allianceProjectTemplateTO) {
      return new AllianceProjectTemplate(root, allianceProjectTemplateTO);
    }
    /// <summary>
    /// The order here matters. Stubs for resourceRequired and mapNode are created from the record,
    /// both lists are cleared and rebuilt, and only then are the stubs filled from their records.
    /// </summary>
    public void Populate(AllianceProjectTemplateTO allianceProjectTemplateTO) {
      this.allianceProjectTemplateTO = allianceProjectTemplateTO;
      // Created only when present; when the record lacks resourceRequired or mapNode, objects
      // built by an earlier Populate stay in place.
      if (allianceProjectTemplateTO.resourceRequired != null) _resourceRequired = Resource.CreateStub(root, allianceProjectTemplateTO.resourceRequired);
      if (allianceProjectTemplateTO.mapNode != null) _mapNode = MapNode.CreateStub(root, allianceProjectTemplateTO.mapNode);
      // Clearing before the rebuild stops a second Populate from appending duplicates; for
      // example, two reward records give exactly two entries every time.
      this.donationRewards.Clear();
      allianceProjectTemplateTO.donationRewards.ForEach(value => donationRewards.Add(RewardsPerResource.CreateAndPopulate(root, value)));
      this.perks.Clear();
      // Each perk id is looked up once here, in record order, and a duplicate id adds its lookup
      // result twice.
      allianceProjectTemplateTO.perks.ForEach(value => perks.Add(root.GetPerkById(value)));
      // Fills the stubs created above from the same sub-records.
      if (_resourceRequired != null) _resourceRequired.Populate(allianceProjectTemplateTO.resourceRequired);
      if (_mapNode != null) _mapNode.Populate(allianceProjectTemplateTO.mapNode);
    }
  }
}
