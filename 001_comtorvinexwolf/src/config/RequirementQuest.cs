/*
 * A QuestTemplate subtype that QuestTemplate.CreateStub picks when the QuestTemplateTO carries a
 * RequirementQuest sub-message. Populate fills the shared quest data, then keeps that sub-message;
 * its requirement id is resolved each time requirement is read.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class RequirementQuest : QuestTemplate
    {
        private GameConfig root;
        public RequirementQuestTO requirementQuestTO;

        public RequirementQuest(GameConfig root, QuestTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (requirementQuestTO != null) Populate(_base);
        }

        /// <summary>
        /// Nested Requirement Template required to be fullfilled to match the parent condition, be rewarded or taken effect.
        /// </summary>
        public RequirementTemplate requirement {
            // The lookup runs on every access. The null check only catches an id set to null; the
            // encoded default is an empty string, which is passed to GetRequirementById as it is.
            get {
                return requirementQuestTO.requirement == null ? null : root.GetRequirementById(requirementQuestTO.requirement);
            }
        }

        public static RequirementQuest CreateStub(GameConfig root, QuestTemplateTO _base)
        {
            return new RequirementQuest(root, _base);
        }

        public override void Populate(QuestTemplateTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.RequirementQuest != null) Populate(_base.RequirementQuest);
        }

        public void Populate(RequirementQuestTO requirementQuestTO)
        {
            this.requirementQuestTO = requirementQuestTO;
        }
    }
}
