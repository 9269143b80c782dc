/*
 * Upgrade context panel for resource buildings that compares this level with the next, showing
 * either storage capacity or hourly production depending on whether the template stores resources.
 * Values come from the current template and the next-level template found in config, and a
 * progress bar shows the current value against the next level's value.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class CanvasContextResource : CanvasContextUpgrade
{
    [SerializeField]
    private BarSymbol resBar;
    [SerializeField]
    private UILabel nextLevelUnlocks;
    [SerializeField]
    private UILabel nextLevelValue;
    [SerializeField]
    private UILabel nextLevelRes;
    [SerializeField]
    private UILabel thisLevelUnlocks;
    [SerializeField]
    private UILabel thisLevelValue;
    [SerializeField]
    private UILabel thisLevelRes;

    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);

        int originalLevel = buildingTemplate.level;
        bool beingBuilt = entity.Building.BeingBuilt;

        PopulateUtil.Populate(thisLevelUnlocks, Lang.Tran("upgrade-lvl", "level",
                        StringUtils.AddCommasToNumber(originalLevel), "Level [level]"));
        var nextLevelBuilding = EntityConfigUtils.FindNextLevel<BuildingTemplate>(buildingTemplate);
        if (nextLevelBuilding != null || beingBuilt)
        {
            // While the building is under construction the unlocks line names the template's own
            // level, because that is the level being built.
            int levelTarget = beingBuilt ? originalLevel : originalLevel + 1;
            PopulateUtil.Populate(nextLevelUnlocks, Lang.Tran("upgrade-lvl-unlocks", "level",
                        StringUtils.AddCommasToNumber(levelTarget), "Level [level] Unlocks"));
        }
        else
        {
            PopulateUtil.Populate(nextLevelUnlocks, string.Empty);
            PopulateUtil.Populate(nextLevelValue, string.Empty);
            PopulateUtil.Populate(nextLevelRes, string.Empty);
        }

        int maxValue = 0;
        int currValue= 0;
        
        if(buildingTemplate.resourceStorageAmount > 0)
        {
            if (nextLevelBuilding != null)
            {
                maxValue = nextLevelBuilding.resourceStorageAmount;
                PopulateUtil.Populate(nextLevelRes, Lang.Tran("upgrade-maxgoldres", "Maximum Gold Storage"));
            }
            
            currValue = buildingTemplate.resourceStorageAmount;
            PopulateUtil.Populate(thisLevelRes, Lang.Tran("upgrade-goldres", "Current Gold Storage"));
        }
        else
        {
            if (nextLevelBuilding != null)
            {
                // Per-second production is shown per hour and truncated to an int; for example 0.5
                // per second becomes 1800.
                maxValue = (int)(nextLevelBuilding.productionResourcePerSec * 3600);
                PopulateUtil.Populate(nextLevelRes, Lang.Tran("upgrade-nextgoldprod", "Gold Production/hour"));
            }

            currValue = (int)(buildingTemplate.productionResourcePerSec * 3600);
            PopulateUtil.Populate(thisLevelRes, Lang.Tran("upgrade-goldprod", "Current Production/hour"));
        }

        // Under construction this level's value becomes the target and the current value drops to
        // 0, so the bar starts empty; for example storage 5000 gives a bar of 0 of 5000.
        if (beingBuilt)
        {
            maxValue = currValue;
            currValue = 0;

            PopulateUtil.Populate(thisLevelUnlocks, string.Empty);
            PopulateUtil.Populate(thisLevelRes, string.Empty);
        }

        PopulateUtil.Populate(thisLevelValue, currValue > 0 ? StringUtils.AddCommasToNumber(currValue) : string.Empty);

        // With no next level and a finished building, maxValue stays 0 while currValue is
        // positive, so this branch is skipped and the bar is drawn full, using currValue as both
        // value and maximum.
        if (maxValue >= currValue)
        {
            PopulateUtil.Populate(nextLevelValue, maxValue);
            if (resBar)
            {
                resBar.SetValue(currValue, maxValue);
            }
        }
        else 
        {
            if (resBar)
            {
                resBar.SetValue(currValue, currValue);
            }
        }
    }
}
