/*
 * Holds a building's timed work: construction, an upgrade to another template, or removal. While
 * WorkInProgress is set, UpgradeTarget encodes the kind: the building's own template means
 * construction, another template means an upgrade, and null means removal. The Start methods
 * record the times, lock the entity busy, refresh builder counts, show the overlay and raise
 * WorkStarted. FinishWork applies the result and raises WorkFinished. The work state round-trips
 * through the layout transfer object, so a loaded layout resumes it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityBuilding : EntityComponent, EntityInteractable
{
	public EntityBuilding PlacementParent;

	/// <summary>
	/// Set when an upgrade finishes, to the entity created in this one's place.
	/// </summary>
	public TileEntity ReplacedBy;

	public bool built;

	public event Action<BuildingTemplate> WorkStarted;

	public event Action<BuildingTemplate> WorkFinished;

	public bool WorkInProgress { get; private set; }

	public BuildingTemplate UpgradeTarget { get; private set; }

	public DateTime WorkStartTime { get; private set; }

	public DateTime WorkFinishTime { get; private set; }

	private UnderconstructionOverlay workOverlay;

	public int EffectiveLevel
	{
		get
		{
			// A building under construction counts as level 0.
			return (!BeingBuilt) ? Template.level : 0;
		}
	}

	public bool BeingBuilt
	{
		get
		{
			// True both before the first build completes and while construction work targets the
			// building's own template.
			return UpgradeTarget == TemplateAsBuilding || !built;
		}
	}

	public bool BeingUpgraded
	{
		get
		{
			return UpgradeTarget != null && UpgradeTarget != TemplateAsBuilding;
		}
	}

	public bool BeingRemoved
	{
		get
		{
			return WorkInProgress && UpgradeTarget == null;
		}
	}

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
	}

	public BuildingTemplate FindNextLevel(bool showHidden = false)
	{
		return EntityConfigUtils.FindNextBuildingLevel(TemplateAsBuilding, showHidden);
	}

	public bool CanFinishWork()
	{
		// Due once the finish time is at or before server time.
		return WorkInProgress && WorkFinishTime.CompareTo(ServerTime.Instance.GetCurrentTime()) <= 0;
	}

	public void StartBuilding()
	{
		WorkInProgress = true;
		UpgradeTarget = TemplateAsBuilding;
		SetWorkStartTime(UpgradeTarget.upgradeSecs, ServerTime.Instance.GetCurrentTime());
		Status.AddBusyLocker(this);
		Owner.InvalidateBuilderCounts();
		ShowWorkOverlay();
		if (this.WorkStarted != null)
		{
			this.WorkStarted(UpgradeTarget);
		}
		Owner.OnOwnedBuildingStartUpgrade(this);
	}

	public void StartUpgrade(BuildingTemplate targetUpgrade)
	{
		// A null target is ignored, leaving any current work untouched.
		if (targetUpgrade == null)
		{
			return;
		}
		WorkInProgress = true;
		UpgradeTarget = targetUpgrade;
		SetWorkStartTime(targetUpgrade.upgradeSecs, ServerTime.Instance.GetCurrentTime());
		Status.AddBusyLocker(this);
		Owner.InvalidateBuilderCounts();
		ShowWorkOverlay();
		if (this.WorkStarted != null)
		{
			this.WorkStarted(targetUpgrade);
		}
		Owner.OnOwnedBuildingStartUpgrade(this);
	}

	public void StartRemove()
	{
		WorkInProgress = true;
		UpgradeTarget = null;
		// Removal reuses the current template's upgradeSecs as its duration.
		SetWorkStartTime(TemplateAsBuilding.upgradeSecs, ServerTime.Instance.GetCurrentTime());
		Status.AddBusyLocker(this);
		Owner.InvalidateBuilderCounts();
		ShowWorkOverlay();
		if (this.WorkStarted != null)
		{
			this.WorkStarted(null);
		}
		Owner.OnOwnedBuildingStartRemove(this);
	}

	public void SetBuildingReadyForCompletion(BuildingTemplate targetUpgrade)
	{
		WorkInProgress = true;
		UpgradeTarget = targetUpgrade;
		// Backdates the start by upgradeSecs, so the finish time equals now and CanFinishWork is
		// true at once; 60 s of work starts 60 s ago. Unlike the Start methods, it raises no event
		// and shows no overlay.
		SetWorkStartTime(targetUpgrade.upgradeSecs, ServerTime.Instance.GetCurrentTime().AddSeconds(-targetUpgrade.upgradeSecs));
		Status.AddBusyLocker(this);
	}

	public void TryAutoFinishWork()
	{
		// Only removals finish on their own; builds and upgrades wait for a press.
		if (BeingRemoved && CanFinishWork())
		{
			comms.FinishBuildingWorkCommand.Enqueue(this);
		}
	}

	public void DebugUpgrade()
	{
		BuildingTemplate buildingTemplate = FindNextLevel(true);
		if (buildingTemplate != null)
		{
			StartUpgrade(buildingTemplate);
		}
		if (WorkInProgress)
		{
			FinishWork();
		}
	}

	public void DebugDowngrade()
	{
		// Fakes an in-progress upgrade to the level below and finishes it at once, with no timer.
		// Does nothing when the path has no lower template.
		BuildingTemplate buildingTemplate = EntityConfigUtils.FindBuildingByPathAndLevel(Template.upgradePath, Template.level - 1, false);
		if (buildingTemplate != null)
		{
			WorkInProgress = true;
			UpgradeTarget = buildingTemplate;
			FinishWork();
		}
	}

	public void DebugSetLevel(int level)
	{
		BuildingTemplate buildingTemplate = EntityConfigUtils.FindBuildingByPathAndLevel(Template.upgradePath, level, false);
		if (buildingTemplate != null)
		{
			WorkInProgress = true;
			UpgradeTarget = buildingTemplate;
			FinishWork();
		}
	}

	public void FinishWork()
	{
		if (!WorkInProgress)
		{
			return;
		}
		// Cleared first, so the return above turns any later call into a no-op.
		WorkInProgress = false;
		if (workOverlay)
		{
			UnityEngine.Object.Destroy(workOverlay.gameObject);
		}
		// Captured before the branches clear UpgradeTarget, so WorkFinished receives the target,
		// or null for a removal.
		BuildingTemplate updatedTemplate = UpgradeTarget;
		if (BeingBuilt)
		{
			built = true;
			Status.RemoveBusyLocker(this);
			UpgradeTarget = null;
			// A new building produces from when it is built.
			ResourceHarvestEntity harvest = Entity.FindComponent<ResourceHarvestEntity>();
			if (harvest != null)
			{
				harvest.lastHarvestTime = ServerTime.Instance.GetCurrentTime();
			}
			Owner.OnOwnedBuildingFinishedBuild(this);
		}
		else if (UpgradeTarget != null)
		{
			// Upgrade: the entity is rebuilt from a snapshot of its layout carrying the new
			// template id. The upgrade target id is cleared so the new entity does not load as
			// upgrading again. The old entity gives up its tiles and is removed before the new one
			// is added at the same top-left.
			LayoutEntityTO layoutEntityTO = new LayoutEntityTO();
			Entity.PopulateToLayoutTO(layoutEntityTO);
			layoutEntityTO.entityId = UpgradeTarget.id;
			if (layoutEntityTO.building != null)
			{
				layoutEntityTO.building.upgradeTargetId = null;
			}
			Entity.Position.GiveUpTiles();
			Entity.Remove();
			Vector3 topLeft = Position.TopLeft;
			TileEntity tileEntity = World.Factory.Add(UpgradeTarget, Owner, (int)layoutEntityTO.id, topLeft.x, topLeft.y, 0f);
			ReplacedBy = tileEntity;
			tileEntity.PopulateFromLayoutTO(layoutEntityTO);
			UpgradeTarget = null;
			Owner.OnOwnedBuildingFinishedUpgrade(this);
		}
		else
		{
			Entity.Remove();
			Owner.OnOwnedBuildingFinishedRemove(this);
		}
		Owner.InvalidateBuilderCounts();
		if (this.WorkFinished != null)
		{
			this.WorkFinished(updatedTemplate);
		}
	}

	public TimeSpan GetTimeRemainingToFinish()
	{
		return WorkFinishTime.Subtract(ServerTime.Instance.GetCurrentTime());
	}

	public int GetSkipWorkCost()
	{
		return TimeCost.GetCostForTime(GetTimeRemainingToFinish());
	}

	private void SetWorkStartTime(int upgradeSecs, DateTime startTime)
	{
		WorkStartTime = startTime;
		// Finish time is the start time plus upgradeSecs.
		WorkFinishTime = startTime.AddSeconds(upgradeSecs);
	}

	public override void PopulateFromLayoutTO(LayoutEntityTO to)
	{
		// Any building state marks the building as built. A positive start time means work was in
		// progress. An empty target id restores a removal. A known target is kept only if it is
		// the current template or the world setup allows an upgrading state. An unknown id is
		// logged. In both failing cases the work is dropped.
		BuildingStateTO building = to.building;
		if (building != null)
		{
			built = true;
			Entity.VariantName = building.variant;
			if (building.upgradeStartTime > 0)
			{
				if (string.IsNullOrEmpty(building.upgradeTargetId))
				{
					WorkInProgress = true;
					UpgradeTarget = null;
					SetWorkStartTime(TemplateAsBuilding.upgradeSecs, DateUtils.UnixTimeStampToDateTime(building.upgradeStartTime));
					Status.AddBusyLocker(this);
				}
				else
				{
					BuildingTemplate buildingById = Config.Shared.GetBuildingById(building.upgradeTargetId);
					if (buildingById != null)
					{
						if (buildingById == Template || World.Setup.CanHaveUpgradingState)
						{
							WorkInProgress = true;
							UpgradeTarget = buildingById;
							SetWorkStartTime(UpgradeTarget.upgradeSecs, DateUtils.UnixTimeStampToDateTime(building.upgradeStartTime));
							Status.AddBusyLocker(this);
						}
						else
						{
							WorkInProgress = false;
							UpgradeTarget = null;
						}
					}
					else
					{
						Logger.Error(36, "Target building upgrade id '" + building.upgradeTargetId + "' doesn't exist in Config.");
						WorkInProgress = false;
						UpgradeTarget = null;
					}
				}
			}
		}
	}

	public override void PopulateToLayoutTO(LayoutEntityTO to)
	{
		BuildingStateTO buildingStateTO = to.building;
		if (buildingStateTO == null)
		{
			buildingStateTO = (to.building = new BuildingStateTO());
		}
		buildingStateTO.variant = Entity.VariantName;
		// Only running work is written. Otherwise the start time is 0 and the target is null,
		// which PopulateFromLayoutTO reads as no work.
		if (WorkInProgress)
		{
			buildingStateTO.upgradeStartTime = DateUtils.DateTimeToUnixMSTimestamp(WorkStartTime);
			buildingStateTO.upgradeTargetId = ((UpgradeTarget == null) ? null : UpgradeTarget.id);
		}
		else
		{
			buildingStateTO.upgradeStartTime = 0L;
			buildingStateTO.upgradeTargetId = null;
		}
	}

	public override void PopulateViewComponents(GameObject go)
	{
		base.PopulateViewComponents(go);
		NGUITools.AddMissingComponent<BuildingViewComponent>(go);
		ShowWorkOverlay();
		// The upgrade overlay is added when this building, or its next level, provides shuttles.
		if (EntityConfigUtils.ProvidesShuttles(Entity.TemplateAsBuilding))
		{
			UpgradeBuildingOverlay.Create(Entity);
		}
		else
		{
			BuildingTemplate buildingTemplate = FindNextLevel();
			if (buildingTemplate != null && EntityConfigUtils.ProvidesShuttles(buildingTemplate))
			{
				UpgradeBuildingOverlay.Create(Entity);
			}
		}
	}

	/// <summary>
	/// On the player's home village, work in progress shows its time left and, once due, its
	/// finish (a removal finishes on its own).
	/// </summary>
	private void ShowWorkOverlay()
	{
		// The overlay check keeps the Start methods and PopulateViewComponents from creating a
		// second overlay.
		if (WorkInProgress && !workOverlay && World.Setup.IsUserHomeworld && WorldView.Current != null)
		{
			workOverlay = UnderconstructionOverlay.Create(Entity);
		}
	}

	public bool IsRemovableObstacle()
	{
		return TemplateAsBuilding.type == BuildingType.Obstacle;
	}

	public bool PressedOnCanvasView()
	{
		// Returns true only when finished work was due and the finish sequence has started.
		if (CanFinishWork())
		{
			comms.FinishBuildingWorkCommand.StartSequence(this);
			return true;
		}
		return false;
	}
}
