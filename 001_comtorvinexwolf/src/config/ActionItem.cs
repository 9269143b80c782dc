/*
 * The runtime form of an ActionItemTO. Populate builds a BaseAction for each nested action and
 * resolves the requirementList ids through root. The requirement property is looked up on each
 * read, and negateRequirement passes straight through from the TO.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
    public class ActionItem
    {
        private GameConfig root;
        public ActionItemTO actionItemTO;
        public readonly List<RequirementTemplate> requirementList = new List<RequirementTemplate>();
        public readonly List<BaseAction> actions = new List<BaseAction>();

        public ActionItem(GameConfig root, ActionItemTO actionItemTO)
        {
            this.root = root;
            if (actionItemTO != null) this.Populate(actionItemTO);
        }

        public bool negateRequirement { get { return actionItemTO.negateRequirement; } }

        public RequirementTemplate requirement
        {
            get { return actionItemTO.requirement != null ? this.root.GetRequirementById(actionItemTO.requirement) : null; }
        }

        public static ActionItem CreateAndPopulate(GameConfig root, ActionItemTO actionItemTO)
        {
            // The constructor already populates a non-null TO, and Populate then runs again; its
            // Clear calls keep the lists from doubling. A null TO skips the constructor's call,
            // but makes this Populate throw on actionItemTO.actions.
            ActionItem actionItem = new ActionItem(root, actionItemTO);
            actionItem.Populate(actionItemTO);

            return actionItem;
        }

        public void Populate(ActionItemTO actionItemTO)
        {
            this.actionItemTO = actionItemTO;

            this.actions.Clear();
            actionItemTO.actions.ForEach(value => actions.Add(BaseAction.CreateAndPopulate(this.root, value)));

            this.requirementList.Clear();
            actionItemTO.requirementList.ForEach(value => requirementList.Add(root.GetRequirementById(value)));
        }
    }
}
