/*
 * Estimates a world's offensive and defensive strength from its buildings. Offensive power takes
 * each building's troop offensive power (zero when it provides no troop) and sorts the values from
 * high to low. It then returns a weighted blend of at most the top three. Defensive power is the
 * plain sum of defensive power over the targetable buildings.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;

public class PowerLevel
{
    /// <summary>
    /// Offensive power is currently just the troop power, with nothing else added.
    /// </summary>
    public static float GetOffensivePower(TileWorld world)
    {
        return GetTroopPower(world);    
    }

    public static float GetTroopPower(TileWorld world)
    {
        // Every building contributes one entry, including those with no troop, so empty buildings
        // pull the blended result down.
        var buildings = world.Entities.IterateBuildings();
        var offensivePowers = buildings.Select(building =>
            {
                TroopTemplate troop = building.TemplateAsBuilding.providesTroop;
                return troop != null ? troop.offensivePower : 0;
            }).ToList();
        // Sorts in descending order, so [5, 20, 10] becomes [20, 10, 5] and index 0 is the
        // strongest troop.
        offensivePowers.Sort((a, b) => b - a);
        if (offensivePowers.Count > 2)
        {
            // With three or more entries only the top three count, weighted 50/30/20, so [20, 10,
            // 5, 1] gives 10 + 3 + 1 = 14.
            return GetPower(0, offensivePowers) * 0.5f + GetPower(1, offensivePowers) * 0.3f + GetPower(2, offensivePowers) * 0.2f;
        }
        else if (offensivePowers.Count > 1)
        {
            // Two entries are averaged equally, so one troop building of power 20 next to a
            // building without a troop gives 10.
            return (GetPower(0, offensivePowers) + GetPower(1, offensivePowers)) / 2f;
        }
        else if (offensivePowers.Count > 0)
        {
            return GetPower(0, offensivePowers);
        }
        return 0f;
    }

    /// <summary>
    /// Needs a non-empty list; GetTroopPower only passes positions below Count.
    /// </summary>
    public static float GetPower(int position, List<int> offensivePowers)
    {
        // If more tiers added to towers we return the last ie highest power
        if (position >= offensivePowers.Count()) return offensivePowers.Last();
        return offensivePowers [position];
    }

    public static float GetDefensivePower(TileWorld world)
    {
        float total = 0f;
        // The lambda adds into the local total through the closure, and the sum is read after
        // iteration finishes.
        world.Entities.ForEachTargetableBuilding((EntityBuilding building) =>
            {
                total += building.TemplateAsBuilding.defensivePower;
                return true;
            });
        return total;
    }
}
