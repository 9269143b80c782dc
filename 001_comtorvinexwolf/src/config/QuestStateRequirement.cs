/*
 * Adds a quest-state part to a RequirementTemplate. Populate runs the base class first and keeps
 * the QuestStateRequirementTO only when the base TO carries one. No accessors are defined, so
 * callers read quest and state from the public TO field.
 */
namespace com.torvinex.wolf.config {
  public class QuestStateRequirement : RequirementTemplate {

    GameConfig root;

    /// <summary>
    /// Stays unset when the base TO has no QuestStateRequirement part.
    /// </summary>
    public QuestStateRequirementTO questStateRequirementTO;

    public static QuestStateRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
      return new QuestStateRequirement(root, _base);
    }

    public QuestStateRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base) {
      this.root = root;
      if (questStateRequirementTO != null) {
        Populate(_base);        
      }
    }

    public override void Populate(RequirementTemplateTO _base) {
      base.Populate(_base);
      if (_base != null && _base.QuestStateRequirement != null) {
        Populate(_base.QuestStateRequirement);
      }
    }

    public void Populate(QuestStateRequirementTO questStateRequirementTO)
    {
      this.questStateRequirementTO = questStateRequirementTO;
    }
  }
}
