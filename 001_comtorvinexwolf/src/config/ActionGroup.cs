/*
 * Builds the runtime form of an ActionGroupTO against a GameConfig. Populate turns each
 * ActionItemTO into an ActionItem, which builds its own actions, and resolves the requirementList
 * ids through root. The requirement and requireFaction properties are instead looked up again on
 * each read. The id and abGroups properties read the stored TO and throw until a non-null TO is
 * set.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
	public class ActionGroup
	{
		private GameConfig root;
		public ActionGroupTO actionGroupTO;
        public readonly List<RequirementTemplate> requirementList = new List<RequirementTemplate>();
        public readonly List<ActionItem> actionItems = new List<ActionItem>();
		 
		public ActionGroup(GameConfig root, ActionGroupTO actionGroupTO)
		{
            this.root = root;
            if (actionGroupTO != null) this.Populate(actionGroupTO);
        }

        public string id { get { return actionGroupTO.id; } }
        /// <summary>
        /// Returns the TO's own list, so changes made through this collection change the TO.
        /// </summary>
        public ICollection<uint> abGroups { get { return actionGroupTO.abGroups; } }

        public RequirementTemplate requirement
        {
            get { return actionGroupTO.requirement != null ? this.root.GetRequirementById(actionGroupTO.requirement) : null; }
        }

        public FactionConfig requireFaction
        {
            get { return actionGroupTO.requireFaction != null ? this.root.GetFactionConfigById(actionGroupTO.requireFaction) : null; }
        }

        public static ActionGroup CreateStub(GameConfig root, ActionGroupTO actionGroupTO)
        {
            ActionGroup actionGroup = new ActionGroup(root, actionGroupTO);

            return actionGroup;
        }

        public void Populate(ActionGroupTO actionGroupTO)
        {
            this.actionGroupTO = actionGroupTO;

            // Both lists are cleared first, so repeating Populate replaces their contents rather
            // than appending.
            this.actionItems.Clear();
            actionGroupTO.actionItems.ForEach(value => actionItems.Add(ActionItem.CreateAndPopulate(this.root, value)));

            this.requirementList.Clear();
            actionGroupTO.requirementList.ForEach(value => requirementList.Add(root.GetRequirementById(value)));
        }
	}
}
