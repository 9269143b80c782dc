/*
 * Wraps a BuildingInfoTemplateTO. It passes the building type straight through and resolves the
 * two prefab ids to UnityAsset objects through the GameConfig root on each read. Populate only
 * stores the TO reference, so after a constructor call with a null TO the getters have no data
 * until Populate runs.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingInfoTemplate {
    private GameConfig root;
    public BuildingInfoTemplateTO buildingInfoTemplateTO;

    public BuildingType type {
      get {
        return buildingInfoTemplateTO.type;
      }
    }

    public UnityAsset infoPrefab {
      get {
         // Only null skips the lookup. The TO default, an empty string, still reaches
         // GetUnityAssetById.
         return buildingInfoTemplateTO.infoPrefab == null ? null : root.GetUnityAssetById(buildingInfoTemplateTO.infoPrefab);
      }
    }

    public UnityAsset upgradedPrefab {
      get {
         return buildingInfoTemplateTO.upgradedPrefab == null ? null : root.GetUnityAssetById(buildingInfoTemplateTO.upgradedPrefab);
      }
    }


    public static BuildingInfoTemplate CreateStub(GameConfig root, BuildingInfoTemplateTO buildingInfoTemplateTO){
      return new BuildingInfoTemplate(root, buildingInfoTemplateTO);
    }
    public BuildingInfoTemplate(GameConfig root, BuildingInfoTemplateTO buildingInfoTemplateTO){
      this.root = root;

      if (buildingInfoTemplateTO != null)
        Populate(buildingInfoTemplateTO);
    }

    public void Populate(BuildingInfoTemplateTO buildingInfoTemplateTO){
      this.buildingInfoTemplateTO = buildingInfoTemplateTO;
    }
  }

}
