/*
 * Expands a mission's troop requirements into one selector per unit, repeating each selector
 * amount times.
 */
using com.torvinex.wolf.config;
using System.Linq;
using System.Collections.Generic;

public static class DispatchUtils
{
    public static List<TroopSelector> UnrollTroopSelectors(this DispatchMission mission)
    {
        return mission.troopRequirements
                      .SelectMany(req => Enumerable.Repeat(req.troopSelector, (int)req.amount))
                      .ToList();
    }
}
