// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Builds a purchase timeline from an InAppPurchaseTimelineTO. id and repeatable pass straight
    /// through, requirement is looked up through root on every read, and steps is resolved once
    /// during Populate from the TO's step ids. All of these read through the stored TO, so Populate
    /// must run first; a null TO in the constructor leaves the timeline unpopulated.
    /// </summary>
    public class InAppPurchaseTimeline
    {
        private GameConfig root;

        public InAppPurchaseTimelineTO inAppPurchaseTimelineTO;
        /// <summary>
        /// Step order follows the TO's id list; readonly fixes only the list instance, whose
        /// contents Populate replaces.
        /// </summary>
        public readonly global::System.Collections.Generic.List<InAppPurchaseTimelineStep> steps = new global::System.Collections.Generic.List<InAppPurchaseTimelineStep>();
        
        public InAppPurchaseTimeline(GameConfig root, InAppPurchaseTimelineTO inAppPurchaseTimelineTO)
        {
            this.root = root;

			if (inAppPurchaseTimelineTO != null)
                Populate(inAppPurchaseTimelineTO);
        }


        public string id {
            get { return inAppPurchaseTimelineTO.id; }
        }

        public bool repeatable {
            get { return inAppPurchaseTimelineTO.repeatable; }
        }

        public RequirementTemplate requirement {
            get { return inAppPurchaseTimelineTO.requirement == null ? null : root.GetRequirementById(inAppPurchaseTimelineTO.requirement); }
        }

        public static InAppPurchaseTimeline CreateStub(GameConfig root, InAppPurchaseTimelineTO inAppPurchaseTimelineTO)
        {
            return new InAppPurchaseTimeline(root, inAppPurchaseTimelineTO);
        }

        public void Populate(InAppPurchaseTimelineTO inAppPurchaseTimelineTO)
        {
            this.inAppPurchaseTimelineTO = inAppPurchaseTimelineTO;
            // Clears first, then resolves each step id through root in order; an id listed twice
            // yields two entries.
            steps.Clear(); inAppPurchaseTimelineTO.steps.ForEach(value => steps.Add(root.GetInAppPurchaseBundleTimelineStepById(value)));
        }
    }
}
