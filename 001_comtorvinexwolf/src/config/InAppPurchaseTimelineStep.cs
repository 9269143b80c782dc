/*
 * Wraps a protobuf step record for the in-app purchase timeline and reads its id and three long
 * timing values straight from that record. CreateStub picks the concrete wrapper from whichever
 * sub-message the record carries. Populate must then run to attach the record, because the
 * constructor stores only the config root and every getter reads through
 * inAppPurchaseTimelineStepTO.
 */
namespace com.torvinex.wolf.config {
    public class InAppPurchaseTimelineStep {
        private GameConfig root;
        public InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO;
        /// <summary>
        /// Stores only the root, so call Populate before reading any property.
        /// </summary>
        public InAppPurchaseTimelineStep(GameConfig root, InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO) { this.root = root; }
        public string id {
            get {
                return inAppPurchaseTimelineStepTO.id;
            }
        }

        public long countdownBefore {
            get {
                return inAppPurchaseTimelineStepTO.countdownBefore;
            }
        }

        public long duration {
            get {
                return inAppPurchaseTimelineStepTO.duration;
            }
        }

        public long cooldownAfter {
            get {
                return inAppPurchaseTimelineStepTO.cooldownAfter;
            }
        }

        public static InAppPurchaseTimelineStep CreateStub(GameConfig root, InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO) {
            InAppPurchaseTimelineStep subclass = null;
            if (inAppPurchaseTimelineStepTO != null) {
                // Bundle is tested first, so a record carrying both sub-messages yields a bundle
                // step. A record with neither gives a plain step, and a null record gives null.
                if (subclass == null && inAppPurchaseTimelineStepTO.InAppPurchaseTimelineStepBundle != null) {
                    subclass = InAppPurchaseTimelineStepBundle.CreateStub(root, inAppPurchaseTimelineStepTO);
                }
                if (subclass == null && inAppPurchaseTimelineStepTO.InAppPurchaseTimelineStepWait != null) {
                    subclass = InAppPurchaseTimelineStepWait.CreateStub(root, inAppPurchaseTimelineStepTO);
                }
                if (subclass == null) {
                    subclass = new InAppPurchaseTimelineStep(root, inAppPurchaseTimelineStepTO);
                }
            }
            return subclass;
        }

        /// <summary>
        /// Virtual, so a call made through the base type also lets a subclass attach its own
        /// sub-message.
        /// </summary>
        public virtual void Populate(InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO) {
            this.inAppPurchaseTimelineStepTO = inAppPurchaseTimelineStepTO;
        }

  } // end class 
} // end package
