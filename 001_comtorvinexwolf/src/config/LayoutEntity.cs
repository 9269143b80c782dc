/*
 * Wraps a layout entity record and, when the record has a building sub-record, builds a
 * BuildingState child from it and keeps the child in a private field.
 */
namespace com.torvinex.wolf.config {
    public class LayoutEntity {
        private GameConfig root;
        public LayoutEntityTO layoutEntityTO;
        private BuildingState _building;
        public LayoutEntity(GameConfig root, LayoutEntityTO layoutEntityTO) { 
            this.root = root;
            if (layoutEntityTO != null) Populate(layoutEntityTO);
        }
        public static LayoutEntity CreateAndPopulate(GameConfig root, LayoutEntityTO layoutEntityTO) {
            LayoutEntity newClass = new LayoutEntity(root, layoutEntityTO);
            newClass.Populate(layoutEntityTO);
            return newClass;
        }
        public void Populate(LayoutEntityTO layoutEntityTO) {
            this.layoutEntityTO = layoutEntityTO;
            // Creates the child and then populates it from the same sub-record. A null building
            // leaves _building unset on a fresh object.
            if (layoutEntityTO.building != null) _building = BuildingState.CreateStub(root, layoutEntityTO.building);
            if (_building != null) _building.Populate(layoutEntityTO.building);
        }

  } // end class 
} // end package
