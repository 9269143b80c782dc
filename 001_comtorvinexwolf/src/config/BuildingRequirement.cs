/*
 * Requirement variant that reads its own data from the BuildingRequirement sub-message of a
 * RequirementTemplateTO. That data is a BuildingSelector, an IntRange for the required quantity
 * and an onCanvas flag. The overriding Populate first lets RequirementTemplate fill the shared
 * part, then fills this part only when the sub-message is present.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingRequirement : RequirementTemplate {
    private GameConfig root;
    public BuildingRequirementTO buildingRequirementTO;
    private BuildingSelector _selector;

    public BuildingSelector selector {
      get {
        return _selector;
      }
    }
    private IntRange _quantityRequired;

    public IntRange quantityRequired {
      get {
        return _quantityRequired;
      }
    }

    public bool onCanvas {
      get {
        return buildingRequirementTO.onCanvas;
      }
    }


    /// <summary>
    /// The new modifier hides the base CreateStub, so the static type used at the call decides
    /// which factory runs.
    /// </summary>
    public static new BuildingRequirement CreateStub(GameConfig root, RequirementTemplateTO _base){
      return new BuildingRequirement(root, _base);
    }
    public BuildingRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base){
      this.root = root;

      if (buildingRequirementTO != null)
        Populate(_base);
    }

    public override void Populate(RequirementTemplateTO _base){
      base.Populate(_base);
      if (_base != null && _base.BuildingRequirement != null)
        Populate(_base.BuildingRequirement);
    }

    /// <summary>
    /// Creates the selector and range with CreateStub, then populates each one. A null nested TO
    /// leaves any earlier object in place rather than clearing it.
    /// </summary>
    public void Populate(BuildingRequirementTO buildingRequirementTO){
      this.buildingRequirementTO = buildingRequirementTO;

      if (buildingRequirementTO.selector != null)
        _selector = BuildingSelector.CreateStub(root, buildingRequirementTO.selector);

      if (buildingRequirementTO.quantityRequired != null)
        _quantityRequired = IntRange.CreateStub(root, buildingRequirementTO.quantityRequired);

      if (_selector != null)
        _selector.Populate(buildingRequirementTO.selector);

      if (_quantityRequired != null)
        _quantityRequired.Populate(buildingRequirementTO.quantityRequired);
    }
  }

  
}
