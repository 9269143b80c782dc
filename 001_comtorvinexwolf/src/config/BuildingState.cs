/*
 * Thin wrapper that only holds a BuildingStateTO next to the GameConfig root. Populate stores the
 * reference, and no values are derived from it here.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingState {
    private GameConfig root;
    public BuildingStateTO buildingStateTO;

    public static BuildingState CreateStub(GameConfig root, BuildingStateTO buildingStateTO){
      return new BuildingState(root, buildingStateTO);
    }
    public BuildingState(GameConfig root, BuildingStateTO buildingStateTO){
      this.root = root;

      if (buildingStateTO != null)
        Populate(buildingStateTO);
    }

    public void Populate(BuildingStateTO buildingStateTO){
      this.buildingStateTO = buildingStateTO;
    }
  }

}
