/*
 * Requirement wrapper that names an alliance project and resolves it to an AllianceProjectTemplate
 * through the GameConfig root.
 */
namespace com.torvinex.wolf.config {
  public class AllianceProjectRequirement : RequirementTemplate {
    private GameConfig root;
    public AllianceProjectRequirementTO allianceProjectRequirementTO;
    public AllianceProjectRequirement(GameConfig root, RequirementTemplateTO _base) : base(root,_base) {
      this.root = root;
      if (allianceProjectRequirementTO != null) {
        Populate(_base);
      }
    }
    
    public AllianceProjectTemplate project {
      // Resolved on each read rather than cached at Populate, so it returns whatever the root
      // gives at that moment; the "" default still reaches GetAllianceProjectById.
      get { return allianceProjectRequirementTO.project == null ? null : root.GetAllianceProjectById(allianceProjectRequirementTO.project); }
    }
    
    public static AllianceProjectRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
      return new AllianceProjectRequirement(root, _base);
    }
    /// <summary>
    /// The typed record is replaced only when _base carries an AllianceProjectRequirement; a null
    /// _base still goes to base.Populate.
    /// </summary>
    public override void Populate(RequirementTemplateTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceProjectRequirement != null) {
        Populate(_base.AllianceProjectRequirement);
      }
    }
    public void Populate(AllianceProjectRequirementTO allianceProjectRequirementTO) {
      this.allianceProjectRequirementTO = allianceProjectRequirementTO;
    }
  }
}
