/*
 * Shows a large wall entity's junctions: one pillar per existing wall direction, each turned
 * toward that direction's tile offset and reused or destroyed as the wall count changes. In a
 * canvas world, while the building is dragged or after a move event, it refreshes this wall and
 * neighbouring walls at three fixed tile offsets and keeps pillars at world height 0. When a drag
 * ends it refreshes again and resets pillar local heights. Event subscriptions made in OnInit are
 * removed in OnRelease.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// A pillar whose extension object can be shown or hidden.
/// </summary>
public class DualWallJunction : MonoBehaviour
{
  public GameObject extension;

  public void SetExtensionShown(bool shown)
  {
    GameObjectUtils.SetActiveIfExists(this.extension, shown);
  }
}

public class DualWallViewComponent : ViewComponent
{

  public DualWallJunction junctionPrefab;

  private const float AlphaWhenTroop = 0.5f;

  private EntityLargeWall wallEntity;

  private EntitySelectable selectable;

  /// <summary>
  /// Pillar slots filled in order by UpdateVisuals; entries past the used count are destroyed.
  /// </summary>
  private List<DualWallJunction> pillers = new List<DualWallJunction>(3);

  private bool wasMoving = false;
  private bool wasMoved = false;
  private Vector3 lastPosition;

  private void Awake()
  {
    // The prefab reference is hidden so it doesn't render itself; clones are activated in
    // PillarTowards.
    if(junctionPrefab) junctionPrefab.gameObject.SetActive(false);
  }

  public void PrepareForPortrait(BuildingTemplate building)
  {
    // Portraits always show two pillars, toward Top1 and Right1, whatever walls the entity has.
    PillarTowards(DualWallDirection.Top1, 0);
    PillarTowards(DualWallDirection.Right1, 1);
  }


  public void PrepareFor3DPortrait(BuildingTemplate building)
  {
		PrepareForPortrait(building);
		transform.localPosition = transform.localPosition + new Vector3(0.75f, 0, -0.75f);
  }

  /// <summary>
  /// Called when the entity view is instantiated and ready.
  /// </summary>
  public override void OnInit()
  {
    wallEntity = Entity.FindComponent<EntityLargeWall>();
    wallEntity.WallsCountChanged += UpdateVisuals;
    UpdateVisuals();

    Entity.Position.Moved += HandleMoved;

    var worldSetup = Entity.World.Setup;
    // selectable is set only in canvas worlds; elsewhere LateUpdate just records the position.
    if(worldSetup is CanvasWorldSetup) {
      selectable = this.Entity.Selectable;
    }

	  if (!GameFeatures.Instance.Display_Walls) {
		  gameObject.SetActive(false);
	  }
  }

  private void LateUpdate()
  {
    if (selectable == null || wallEntity == null) {
      lastPosition = transform.position;
      return;
    }

    var moving = selectable.Moving;
    // wasMoved gives one refresh after a move event without a drag; wasMoving gives one restore
    // pass on the frame after a drag ends.
    if(moving || wasMoved)
    {
      wallEntity.UpdateIfRequired();
      var pos = Entity.Position.Tile;
      // Tiles (0, -2), (2, -1) and (3, 1) from this entity, whose walls may connect to it.
      TryUpdateWallAt(pos.x, pos.y - 2);
      TryUpdateWallAt(pos.x + 2, pos.y - 1);
      TryUpdateWallAt(pos.x + 3, pos.y + 1);
      PutWallsOnGround();
      wasMoved = false;
    }
    else if(wasMoving)
    {
      wallEntity.UpdateIfRequired();
      RestoreWallFlight();
    }

    wasMoving = moving;

    // Any transform change, such as a parent moving, also puts pillars back on the ground.
    if (lastPosition != transform.position)
    {
      PutWallsOnGround();
    }
    lastPosition = transform.position;
  }

  /// <summary>
  /// Called just before this is released to the pool.
  /// </summary>
  public override void OnRelease()
  {
      if (wallEntity != null) {
          wallEntity.WallsCountChanged -= UpdateVisuals;
      }
      if (Entity != null) {
          Entity.Position.Moved -= HandleMoved;
      }
  }

  private void HandleMoved(EntityPosition pos)
  {
    wasMoved = true;
  }

  private void UpdateVisuals()
  {
		// Wall-count events can arrive after this component is destroyed.
		if (!this) return;

    if (wallEntity != null)
    {
      var pillarIndex = 0;
      var dirs = EntityLargeWall.AllWallDirections;
			// Walks directions in reverse and gives each present wall the next slot, e.g. two
			// walls fill slots 0 and 1 and a leftover slot 2 is destroyed below.
			for (var i = dirs.Length - 1; i >= 0; --i)
      {
        var dir = dirs[i];
        if (wallEntity.GetWall(dir) != null)
        {
          PillarTowards(dirs[i], pillarIndex);
          ++pillarIndex;
        }
      }

      while (pillers.Count > pillarIndex)
      {
        Destroy(pillers[pillarIndex].gameObject);
        pillers.RemoveAt(pillarIndex);
      }
    }
    if (selectable != null && selectable.Selected) {
      PutWallsOnGround();
    }
  }

  private void PillarTowards(DualWallDirection dir, int pillersIndex)
  {
    int xOffset = EntityLargeWall.GetWallOffsetX(dir);
    int yOffset = EntityLargeWall.GetWallOffsetY(dir);

    DualWallJunction junction;

    if (pillersIndex < pillers.Count)
    {
      junction = pillers[pillersIndex];
    }
    else
    {
      GameObject pillarModel = ResourceLoader.Instantiate(junctionPrefab.gameObject) as GameObject;
      junction = pillarModel.GetComponent<DualWallJunction>();

      pillers.Add(junction);
    }
    
    // Only Top2, TopRight, Right2 and BottomRight show the extension.
    junction.SetExtensionShown(ShouldStretch(dir));
    junction.gameObject.SetActive(true);

    var pillarTrans = junction.transform;
    pillarTrans.parent = this.transform;
    pillarTrans.localPosition = Vector3.zero;
    pillarTrans.localScale = Vector3.one;
    // The tile y offset becomes world z, so the pillar faces along the ground plane.
    pillarTrans.rotation = Quaternion.LookRotation(new Vector3(xOffset, 0, yOffset));
  }

  private bool ShouldStretch(DualWallDirection dir) {
    switch (dir) {
      case DualWallDirection.Top2:
      case DualWallDirection.TopRight:
      case DualWallDirection.Right2:
      case DualWallDirection.BottomRight:
        return true;
      default:
        return false;
    }
  }

  /// <summary>
  /// Occasionally we need to update the node connections because of the entity we just moved
  /// </summary>
  private void TryUpdateWallAt(int x, int y)
  {
		var existing = Entity.Tiles.Get(x, y);
		if (existing != null && existing.GetContainedBuilding() != null)
		{
			var existingBuildingEntity = existing.GetContainedBuilding();
			// Only buildings on the same upgrade path with a large-wall component are refreshed.
			if (existingBuildingEntity.Template.upgradePath == wallEntity.Template.upgradePath)
			{
				var existingWall = existingBuildingEntity.FindComponent<EntityLargeWall>();
				if( existingWall != null )
				{
					existingWall.UpdateIfRequired();
				}
			}
		}
  }

  private void PutWallsOnGround()
  {
    foreach (var pillar in pillers)
    {
      var newpos = pillar.transform.position;
      // Sets world height to 0, flattening pillars while their parent is raised.
      if (newpos.y != 0)
      {
        newpos.y = 0;
        pillar.transform.position = newpos;
			}
    }
  }

  private void RestoreWallFlight()
  {
		foreach( var pillar in pillers )
		{
			// Resets local height so pillars follow their parent's height again.
			var wallLocalPos = pillar.transform.localPosition;
			if( wallLocalPos.y != 0 )
			{
				wallLocalPos.y = 0;
				pillar.transform.localPosition = wallLocalPos;
			}
		}
	}
}
