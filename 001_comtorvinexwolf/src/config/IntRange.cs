/*
 * Read-only wrapper that gives the integer min and max of an IntRangeTO. The constructor populates
 * it whenever the record is non-null.
 */
namespace com.torvinex.wolf.config {
    public class IntRange {
        private GameConfig root;
        public IntRangeTO intRangeTO;
        public IntRange(GameConfig root, IntRangeTO intRangeTO) { 
            this.root = root;
            if (intRangeTO != null) Populate(intRangeTO);
        }
        public int min {
            get {
                // Nothing here checks that min is at most max; the values come straight from the
                // record.
                return intRangeTO.min;
            }
        }

        public int max {
            get {
                return intRangeTO.max;
            }
        }

        public static IntRange CreateStub(GameConfig root, IntRangeTO intRangeTO) {
            return new IntRange(root, intRangeTO);
        }
        public void Populate(IntRangeTO intRangeTO) {
            this.intRangeTO = intRangeTO;
        }

  } // end class 
} // end package
