/*
 * Timeline step that waits on a requirement, which waitUntil resolves by id through GameConfig on
 * each read. Populate stores the base record and then the wait sub-message when the record has
 * one; until then waitUntil has no record to read.
 */
namespace com.torvinex.wolf.config {
    public class InAppPurchaseTimelineStepWait : InAppPurchaseTimelineStep {
        private GameConfig root;
        public InAppPurchaseTimelineStepWaitTO inAppPurchaseTimelineStepWaitTO;
        public InAppPurchaseTimelineStepWait(GameConfig root, InAppPurchaseTimelineStepTO _base) : base(root, _base) { 
            this.root = root;
            if (inAppPurchaseTimelineStepWaitTO != null) base.Populate(_base);
        }
        public RequirementTemplate waitUntil {
            get {
                // A null id returns null without calling GetRequirementById.
                return inAppPurchaseTimelineStepWaitTO.waitUntil == null ? null : root.GetRequirementById(inAppPurchaseTimelineStepWaitTO.waitUntil);
            }
        }

        public static InAppPurchaseTimelineStepWait CreateStub(GameConfig root, InAppPurchaseTimelineStepTO _base) {
            return new InAppPurchaseTimelineStepWait(root, _base);
        }
        public override void Populate(InAppPurchaseTimelineStepTO _base) {
            base.Populate(_base);
            if (_base != null && _base.InAppPurchaseTimelineStepWait != null) this.Populate(_base.InAppPurchaseTimelineStepWait);
        }
        public void Populate(InAppPurchaseTimelineStepWaitTO inAppPurchaseTimelineStepWaitTO) {
            this.inAppPurchaseTimelineStepWaitTO = inAppPurchaseTimelineStepWaitTO;
        }

  } // end class 
} // end package
