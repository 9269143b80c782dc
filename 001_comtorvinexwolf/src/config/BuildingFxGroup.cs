/*
 * Wraps a BuildingFxGroupTO and turns its string ids into config objects through the owning
 * GameConfig. The asset and pool properties look up their ids on every read, so nothing is cached
 * apart from the construction list. Populate rebuilds that list from the TO's FactionPrefabTO
 * entries. The constructor stores root before populating because Populate needs it to build each
 * FactionPrefab. Every getter assumes a non-null TO has been populated first.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {
  public class BuildingFxGroup {
    private GameConfig root;
    public BuildingFxGroupTO buildingFxGroupTO;

    public UnityAsset onConstructed {
      get {
         // Only null skips the lookup. An empty id, which is the TO's default, is still passed to
         // GetUnityAssetById.
         return buildingFxGroupTO.onConstructed == null ? null : root.GetUnityAssetById(buildingFxGroupTO.onConstructed);
      }
    }

    public UnityAsset onDamage {
      get {
         return buildingFxGroupTO.onDamage == null ? null : root.GetUnityAssetById(buildingFxGroupTO.onDamage);
      }
    }

    public AssetPoolConfig onDamagePool {
      get {
         return buildingFxGroupTO.onDamagePool == null ? null : root.GetPoolById(buildingFxGroupTO.onDamagePool);
      }
    }

    /// <summary>
    /// Passed through as stored, with no lookup. An unset value reads as
    /// ScreenShakeScale.AutoShake.
    /// </summary>
    public ScreenShakeScale destroyedShake {
      get {
         return buildingFxGroupTO.destroyedShake;
      }
    }

    public UnityAsset damagedLow {
      get {
         return buildingFxGroupTO.damagedLow == null ? null : root.GetUnityAssetById(buildingFxGroupTO.damagedLow);
      }
    }

    public UnityAsset damagedHigh {
      get {
         return buildingFxGroupTO.damagedHigh == null ? null : root.GetUnityAssetById(buildingFxGroupTO.damagedHigh);
      }
    }

    public UnityAsset onDeath {
      get {
         return buildingFxGroupTO.onDeath == null ? null : root.GetUnityAssetById(buildingFxGroupTO.onDeath);
      }
    }

    public UnityAsset destroyed {
      get {
         return buildingFxGroupTO.destroyed == null ? null : root.GetUnityAssetById(buildingFxGroupTO.destroyed);
      }
    }

    public UnityAsset repairing {
      get {
         return buildingFxGroupTO.repairing == null ? null : root.GetUnityAssetById(buildingFxGroupTO.repairing);
      }
    }

    public readonly List<FactionPrefab> construction = new List<FactionPrefab>();



    public static BuildingFxGroup CreateStub(GameConfig root, BuildingFxGroupTO buildingFxGroupTO){
      return new BuildingFxGroup(root, buildingFxGroupTO);
    }
    public BuildingFxGroup(GameConfig root, BuildingFxGroupTO buildingFxGroupTO){
      this.root = root;

      if (buildingFxGroupTO != null)
        Populate(buildingFxGroupTO);
    }

    public void Populate(BuildingFxGroupTO buildingFxGroupTO){
      this.buildingFxGroupTO = buildingFxGroupTO;

      // Clearing first means a second Populate call replaces the entries instead of adding a
      // second copy. An empty TO list leaves this list empty.
      construction.Clear();
      buildingFxGroupTO.construction.ForEach(delegate(FactionPrefabTO value) { construction.Add(FactionPrefab.CreateAndPopulate(root, value)); });
    }
  }

  
}
