/*
 * Requirement wrapper exposing the minimum alliance level from the AllianceLevelRequirementTO
 * carried in a RequirementTemplateTO.
 */
namespace com.torvinex.wolf.config {
  public class AllianceLevelRequirement : RequirementTemplate {
    private GameConfig root;
    public AllianceLevelRequirementTO allianceLevelRequirementTO;
    public AllianceLevelRequirement(GameConfig root, RequirementTemplateTO _base) : base(root,_base) {
      this.root = root;
      if (allianceLevelRequirementTO != null) {
        Populate(_base);
      }
    }
    
    /// <summary>
    /// Reads straight through to the record on each call, so it throws NullReferenceException until
    /// Populate has stored a record, and reflects later edits to that record.
    /// </summary>
    public int minAllianceLevel {
      get { return allianceLevelRequirementTO.minAllianceLevel; }
    }
    
    public static AllianceLevelRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
      return new AllianceLevelRequirement(root, _base);
    }
    public override void Populate(RequirementTemplateTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceLevelRequirement != null) {
        Populate(_base.AllianceLevelRequirement);
      }
    }
    /// <summary>
    /// Stores the reference without copying, so the wrapper and the record share state.
    /// </summary>
    public void Populate(AllianceLevelRequirementTO allianceLevelRequirementTO) {
      this.allianceLevelRequirementTO = allianceLevelRequirementTO;
    }
  }
}
