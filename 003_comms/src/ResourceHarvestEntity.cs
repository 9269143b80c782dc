/*
 * Handles a building that produces a resource over time since its last harvest. CanHarvest gates
 * the tap on the canvas view, which enqueues a harvest command instead of harvesting directly.
 * Harvest, called with the time and amount, resets the clock and raises OnHarvest. The last
 * harvest time is saved to and loaded from the building state.
 */
using com.torvinex.wolf.config;
using System;
using UnityEngine;

public class ResourceHarvestEntity : EntityComponent, EntityInteractable
{
    public event Action<ResourceHarvestEntity, int> OnHarvest;


    /// <summary>
    /// Production is measured from this instant.
    /// </summary>
    public DateTime lastHarvestTime;


    public bool CanHarvest()
    {
        return HasProducedEnoughForHarvesting() && !ResourceCapReached();
    }

    public bool HasProducedEnoughForHarvesting()
    {
        if (Busy)
        {
            return false;
        }
        double secondsElapsed = (ServerTime.Instance.GetCurrentTime() - lastHarvestTime).TotalSeconds;
        // Needs more than 70 s and more than one unit produced: at 0.02 per second, 80 s gives
        // 1.6, so a harvest is possible.
        return secondsElapsed > 70 && secondsElapsed * ResourcePerSecond > 1;
    }

    public com.torvinex.wolf.config.ResourceType ResourceType
    {
        get { return TemplateAsBuilding.productionResource; }
    }

    public int ResourceCap
    {
        get { return TemplateAsBuilding.productionResourceCap; }
    }

    public float ResourcePerSecond
    {
        get { return TemplateAsBuilding.productionResourcePerSec; }
    }

    public int GetResourceAmountForTime(DateTime time, bool showLogging = false)
    {
        TimeSpan span = time - lastHarvestTime;
        if (showLogging) Logger.InfoCh("tileworld", "Gathering Resources", span.TotalSeconds, ResourcePerSecond, ResourceCap);
        // Truncated toward zero and capped: at 0.5 per second over 300 s with a cap of 100, the
        // result is min(150, 100) = 100.
        return (int)Mathf.Min((float)span.TotalSeconds * ResourcePerSecond, ResourceCap);
    }

    public bool PressedOnCanvasView()
    {
        if (CanHarvest())
        {
            // Make the command execute the harvest.
            comms.HarvestResourceCommand.CreateAndEnqueue(this);
            return true;
        }
        return false;
    }

    public void Harvest(DateTime time, int amount)
    {
        lastHarvestTime = time;

        if (null != OnHarvest)
            OnHarvest(this, amount);
    }

    #region TO Handler
    public override void PopulateFromLayoutTO(LayoutEntityTO to)
    {
        BuildingStateTO buildingTO = to.building;
        if (null != buildingTO)
        {
            lastHarvestTime = DateUtils.UnixTimeStampToDateTime(buildingTO.lastHarvestTime);
        }
    }

    public override void PopulateToLayoutTO(LayoutEntityTO to)
    {
        BuildingStateTO buildingTO = to.building;
        if (null == buildingTO)
            buildingTO = to.building = new BuildingStateTO();
        buildingTO.lastHarvestTime = DateUtils.DateTimeToUnixMSTimestamp(lastHarvestTime);
    }
    #endregion

    public override void PopulateViewComponents(GameObject go)
    {
        base.PopulateViewComponents(go);
        HarvestBuildingOverlay.Create(Entity);
    }

    public bool ResourceCapReached()
    {
        PlayerProfile profile = Owner.PlayerInfo.Profile;
        // Without a profile the cap never counts as reached.
        if (null == profile)
            return false;

        StoredResources warehouse = profile.Resources;
        // Counts as reached only when the stored amount equals the cap exactly.
        return warehouse.GetCap(ResourceType, false) == warehouse.Get(ResourceType);
    }
}
