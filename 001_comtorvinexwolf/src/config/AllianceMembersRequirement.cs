/*
 * Requirement wrapper that builds an IntRange for the allowed alliance member count from an
 * AllianceMembersRequirementTO.
 */
namespace com.torvinex.wolf.config {
  public class AllianceMembersRequirement : RequirementTemplate {
    private GameConfig root;
    public AllianceMembersRequirementTO allianceMembersRequirementTO;
    public AllianceMembersRequirement(GameConfig root, RequirementTemplateTO _base) : base(root,_base) {
      this.root = root;
      // Runs only if the typed field is already non-null after the base constructor; otherwise
      // membersRange stays null until Populate is called.
      if (allianceMembersRequirementTO != null) {
        Populate(_base);
      }
    }
    
    private IntRange _membersRange;
    public IntRange membersRange {
      get { return _membersRange; }
    }
    
    public static AllianceMembersRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
      return new AllianceMembersRequirement(root, _base);
    }
    public override void Populate(RequirementTemplateTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceMembersRequirement != null) {
        Populate(_base.AllianceMembersRequirement);
      }
    }
    public void Populate(AllianceMembersRequirementTO allianceMembersRequirementTO) {
      this.allianceMembersRequirementTO = allianceMembersRequirementTO;
      // Builds the IntRange from the record and fills it from that same record. If the record has
      // no membersRange, any range built earlier stays; a null record throws
      // NullReferenceException.
      if (allianceMembersRequirementTO.membersRange != null) _membersRange = IntRange.CreateStub(root, allianceMembersRequirementTO.membersRange);
      if (_membersRange != null) _membersRange.Populate(allianceMembersRequirementTO.membersRange);
    }
  }
}
