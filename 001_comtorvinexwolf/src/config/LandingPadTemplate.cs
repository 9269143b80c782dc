/*
 * Builds child wrappers for a landing pad's bounds and two timed paths from a
 * LandingPadTemplateTO, and the getters return those children without going back to the record.
 * Populate creates each child only when its sub-record is non-null and then populates every child
 * that exists. On a first population, a sub-record missing from the record leaves its child null.
 */
namespace com.torvinex.wolf.config {
    public class LandingPadTemplate {
        private GameConfig root;
        public LandingPadTemplateTO landingPadTemplateTO;
        private Bounds _bounds;
        private TimedPath _holdingToLand;
        private TimedPath _launch;
        public LandingPadTemplate(GameConfig root, LandingPadTemplateTO landingPadTemplateTO) { 
            this.root = root;
            if (landingPadTemplateTO != null) Populate(landingPadTemplateTO);
        }
        public Bounds bounds {
            get {
                return _bounds;
            }
        }

        public TimedPath holdingToLand {
            get {
                return _holdingToLand;
            }
        }

        public TimedPath launch {
            get {
                return _launch;
            }
        }

        public static LandingPadTemplate CreateAndPopulate(GameConfig root, LandingPadTemplateTO landingPadTemplateTO) {
            LandingPadTemplate newClass = new LandingPadTemplate(root, landingPadTemplateTO);
            newClass.Populate(landingPadTemplateTO);
            return newClass;
        }
        /// <summary>
        /// Dereferences the record at once, so the record must be non-null; CreateAndPopulate with
        /// a null record reaches this line with null.
        /// </summary>
        public void Populate(LandingPadTemplateTO landingPadTemplateTO) {
            this.landingPadTemplateTO = landingPadTemplateTO;
            if (landingPadTemplateTO.bounds != null) _bounds = Bounds.CreateStub(root, landingPadTemplateTO.bounds);
            if (landingPadTemplateTO.holdingToLand != null) _holdingToLand = TimedPath.CreateStub(root, landingPadTemplateTO.holdingToLand);
            if (landingPadTemplateTO.launch != null) _launch = TimedPath.CreateStub(root, landingPadTemplateTO.launch);
            // Second pass: each child created above is now filled from the same sub-record it was
            // created from.
            if (_bounds != null) _bounds.Populate(landingPadTemplateTO.bounds);
            if (_holdingToLand != null) _holdingToLand.Populate(landingPadTemplateTO.holdingToLand);
            if (_launch != null) _launch.Populate(landingPadTemplateTO.launch);
        }

  } // end class 
} // end package
