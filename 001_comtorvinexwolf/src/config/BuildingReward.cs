/*
 * Reward variant that takes its data from the BuildingReward sub-message of a BaseRewardTO. On
 * every read of building, it resolves the building id to a BuildingTemplate through the GameConfig
 * root.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingReward : BaseReward {
    private GameConfig root;
    public BuildingRewardTO buildingRewardTO;

    public BuildingTemplate building {
      get {
         return buildingRewardTO.building == null ? null : root.GetBuildingById(buildingRewardTO.building);
      }
    }


    public static new BuildingReward CreateStub(GameConfig root, BaseRewardTO _base){
      return new BuildingReward(root, _base);
    }
    public BuildingReward(GameConfig root, BaseRewardTO _base) : base(root, _base){
      this.root = root;

      if (buildingRewardTO != null)
        Populate(_base);
    }

    /// <summary>
    /// The base class fills the shared reward fields first. This part is set only when the
    /// sub-message is present.
    /// </summary>
    public override void Populate(BaseRewardTO _base){
      base.Populate(_base);
      if (_base != null && _base.BuildingReward != null)
        Populate(_base.BuildingReward);
    }

    public void Populate(BuildingRewardTO buildingRewardTO){
      this.buildingRewardTO = buildingRewardTO;
    }
  }

  
}
