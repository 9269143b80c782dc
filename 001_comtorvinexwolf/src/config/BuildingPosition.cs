/*
 * Wraps a BuildingPositionTO. It exposes the x and y coordinates directly and resolves the upgrade
 * path id through the GameConfig root each time upgradePath is read.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingPosition {
    private GameConfig root;
    public BuildingPositionTO buildingPositionTO;

    public float x {
      get {
        return buildingPositionTO.x;
      }
    }

    public float y {
      get {
        return buildingPositionTO.y;
      }
    }

    public UpgradePath upgradePath {
      get {
         // Only null skips the lookup, so an empty id still goes to GetUpgradePathById.
         return buildingPositionTO.upgradePath == null ? null : root.GetUpgradePathById(buildingPositionTO.upgradePath);
      }
    }


    /// <summary>
    /// The constructor already populates a non-null TO. Populate only stores the reference, so
    /// calling it again here leaves the same state.
    /// </summary>
    public static BuildingPosition CreateAndPopulate(GameConfig root, BuildingPositionTO buildingPositionTO){
      BuildingPosition retVal = new BuildingPosition(root, buildingPositionTO);
      retVal.Populate(buildingPositionTO);
      return retVal;
    }
    public BuildingPosition(GameConfig root, BuildingPositionTO buildingPositionTO){
      this.root = root;

      if (buildingPositionTO != null)
        Populate(buildingPositionTO);
    }

    public void Populate(BuildingPositionTO buildingPositionTO){
      this.buildingPositionTO = buildingPositionTO;
    }
  }

}
