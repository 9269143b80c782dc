/*
 * Requirement wrapper around an AllianceLeagueLevelRequirementTO that turns its levelRange record
 * into an IntRange built with the GameConfig root.
 */
namespace com.torvinex.wolf.config {
  public class AllianceLeagueLevelRequirement : RequirementTemplate {
    private GameConfig root;
    public AllianceLeagueLevelRequirementTO allianceLeagueLevelRequirementTO;
    public AllianceLeagueLevelRequirement(GameConfig root, RequirementTemplateTO _base) : base(root,_base) {
      this.root = root;
      // Reads the field, so this path only runs when a record is already stored after the base
      // constructor; otherwise levelRange stays null until Populate is called.
      if (allianceLeagueLevelRequirementTO != null) {
        Populate(_base);
      }
    }
    
    private IntRange _levelRange;
    public IntRange levelRange {
      get { return _levelRange; }
    }
    
    public static AllianceLeagueLevelRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
      return new AllianceLeagueLevelRequirement(root, _base);
    }
    public override void Populate(RequirementTemplateTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceLeagueLevelRequirement != null) {
        Populate(_base.AllianceLeagueLevelRequirement);
      }
    }
    public void Populate(AllianceLeagueLevelRequirementTO allianceLeagueLevelRequirementTO) {
      this.allianceLeagueLevelRequirementTO = allianceLeagueLevelRequirementTO;
      // Creates the IntRange stub from the record, then fills it from the same record. With no
      // levelRange in the record, a _levelRange built earlier is kept; a null record throws
      // NullReferenceException here.
      if (allianceLeagueLevelRequirementTO.levelRange != null) _levelRange = IntRange.CreateStub(root, allianceLeagueLevelRequirementTO.levelRange);
      if (_levelRange != null) _levelRange.Populate(allianceLeagueLevelRequirementTO.levelRange);
    }
  }
}
