/*
 * Describes which buildings to match. It holds an upgrade path resolved by id through the
 * GameConfig root, an optional IntRange of levels, two BooleanOrDontCare flags for
 * under-construction and ready-to-finish, and a tag string. Only the level range is built as an
 * object, during Populate. The other values are read from the stored TO on each access.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingSelector {
    private GameConfig root;
    public BuildingSelectorTO buildingSelectorTO;

    public UpgradePath upgradePath {
      get {
         return buildingSelectorTO.upgradePath == null ? null : root.GetUpgradePathById(buildingSelectorTO.upgradePath);
      }
    }
    private IntRange _levelRange;

    public IntRange levelRange {
      get {
        return _levelRange;
      }
    }

    public BooleanOrDontCare underConstruction {
      get {
        return buildingSelectorTO.underConstruction;
      }
    }

    public BooleanOrDontCare readyToFinish {
      get {
        return buildingSelectorTO.readyToFinish;
      }
    }

    public string tag {
      get {
        return buildingSelectorTO.tag ?? default(string);
      }
    }


    public static BuildingSelector CreateStub(GameConfig root, BuildingSelectorTO buildingSelectorTO){
      return new BuildingSelector(root, buildingSelectorTO);
    }
    /// <summary>
    /// Populate runs a second time after the constructor. Each run builds a new IntRange from the
    /// same TO, so the result is equivalent.
    /// </summary>
    public static BuildingSelector CreateAndPopulate(GameConfig root, BuildingSelectorTO buildingSelectorTO){
      BuildingSelector retVal = new BuildingSelector(root, buildingSelectorTO);
      retVal.Populate(buildingSelectorTO);
      return retVal;
    }
    public BuildingSelector(GameConfig root, BuildingSelectorTO buildingSelectorTO){
      this.root = root;

      if (buildingSelectorTO != null)
        Populate(buildingSelectorTO);
    }

    /// <summary>
    /// The range is stubbed and then populated in two steps. If the TO has no levelRange, any
    /// earlier range stays in place.
    /// </summary>
    public void Populate(BuildingSelectorTO buildingSelectorTO){
      this.buildingSelectorTO = buildingSelectorTO;

      if (buildingSelectorTO.levelRange != null)
        _levelRange = IntRange.CreateStub(root, buildingSelectorTO.levelRange);

      if (_levelRange != null)
        _levelRange.Populate(buildingSelectorTO.levelRange);
    }
  }

}
