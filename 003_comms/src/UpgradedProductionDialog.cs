/*
 * Shows the value a production building's upgrade changes and animates it from the old level to
 * the new one. StartPopulation seeds UpdatedValue from the previous template; troop-upgrade
 * buildings also get the two labels filled. When marker 1 arrives, OnAnimationMarker animates to
 * the value from thisTemplate.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class UpgradedProductionDialog : UpgradedBuildingDialog
{
	public UILabel TopLabel;
	public UILabel BottomLabel;

    protected override void StartPopulation()
    {
        base.StartPopulation();
        UpdatedValue = GetValue(previousTemplate);

        if (thisTemplate != null && thisTemplate.type == BuildingType.TroopUpgrade) 
        {
            if(TopLabel != null)
            {
                TopLabel.text = Lang.Tran("workshop-building-upgrade-top", "MAXIMUM WEAPON LEVEL");
            }

            if(BottomLabel != null)
            {
                PlayerFaction playerFaction = Session.Instance.Profile.Faction;
                FactionConfig otherFaction = null;
                // The loop keeps the last faction that differs from the player's. With exactly two
                // factions, that is the other one.
                foreach (var factionConfig in Config.Shared.factionConfigs)
                {
                    if (factionConfig != playerFaction.Faction)
                    {
                        otherFaction = factionConfig;
                    }
                }

                BottomLabel.text = Lang.Tran("workshop-building-upgrade-bottom", new Dictionary<string, string>
                {
                    { "faction", otherFaction != null ? Lang.Tran(otherFaction.name) : string.Empty }
                }, "Maximum Weapon level increased! Increase a [faction]'s weapon to increase their maximum level cap and make them more effective in battle!");
            }
        }
    }

    int GetValue(BuildingTemplate buildingTemplate)
    {
        if (buildingTemplate != null)
        {
            // A troop-upgrade building at level 3 gives 30. A production rate of 0.5 per second
            // gives 1800 per hour, and the int cast drops any fraction.
            return buildingTemplate.type == BuildingType.TroopUpgrade ? buildingTemplate.level * 10 : (int)(buildingTemplate.productionResourcePerSec * 3600);
        }
        return 0;
    }

    public override void OnAnimationMarker(int markIndex)
    {
        base.OnAnimationMarker(markIndex);

        // Only marker 1 starts the count-up; the base class handles the other markers.
        if (markIndex == 1)
        {
            AnimateUpdatedValue(GetValue(thisTemplate));
        }
    }
}
