/*
 * Models one troop shuttle: a template that gives its slot count, an index, and a map from troop
 * template to technique level. Callers fill it with AddTroop or SwapIn. UpdateTroops and
 * ConsiderSwappingInUpgradedTroop move the troops aboard to the player's current upgrades.
 * SwapOutUnavailableTroop replaces a troop with the highest-level troop not already used in any of
 * the shuttles passed in.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class TroopShuttle
{
	public ShuttleTemplate template;

    private int index;
    
    /// <summary>
    /// Keys are unique, so a troop template sits in at most one slot; adding it again only changes
    /// its level.
    /// </summary>
    private Dictionary<TroopTemplate, int> troops = new Dictionary<TroopTemplate, int>();
	
	public TroopShuttle(ShuttleTemplate shuttle, int index)
	{
		this.template = shuttle;
        this.index = index;
	}

    public int GetIndex()
    {
        return index;
    }

    /// <summary>
    /// Overwrites the level if the template is already aboard; the slot count is not checked here.
    /// </summary>
    public void AddTroop(TroopTemplate troop, int techniqueLevel)
	{
        troops[troop] = techniqueLevel;
	}

    public List<TroopTemplate> GetTroops()
	{
        List<TroopTemplate> allTroops = new List<TroopTemplate>();
        if (troops != null)
        {
            foreach (KeyValuePair<TroopTemplate, int> pair in troops)
            {
                allTroops.Add(pair.Key);
            }
        }
        return allTroops;
	}

    /// <summary>
    /// Returns the live dictionary, not a copy; UpdateTroops swaps in a new one, after which an
    /// earlier reference no longer tracks this shuttle.
    /// </summary>
    public Dictionary<TroopTemplate, int> GetTroopsAndLevels()
    {
        return troops;
    }

    public int GetTroopCount()
    {
        return troops.Count;
    }

    /// <summary>
    /// Succeeds only when oldTroop is aboard and newTroop is null (pure removal) or not yet aboard;
    /// e.g. swapping A for B while B is already aboard returns false and changes nothing.
    /// </summary>
    public bool SwapIn(TroopTemplate newTroop, int newTroopLevel, TroopTemplate oldTroop)
    {
        if (TroopsContains(oldTroop) && (newTroop == null || !TroopsContains(newTroop)))
        {
            RemoveTroop(oldTroop);
            if (newTroop != null)
            {
                AddTroop(newTroop, newTroopLevel);
            }
            return true;
        }
        return false;
    }

    private void RemoveTroop(TroopTemplate troop)
	{
        if (troop != null && troops.ContainsKey(troop))
        {
            troops.Remove(troop);
        }
    }
	
	
	private bool TroopsContains(TroopTemplate troop)
	{
        return troops != null && troops.ContainsKey(troop);
	}

    public void ClearTroops()
    {
        troops.Clear();
    }

    public void UpdateTroops(PlayerProfile profile)
    {
        // A new map is built rather than editing the one being enumerated.
        Dictionary<TroopTemplate, int> updatedTroops = new Dictionary<TroopTemplate, int>();
        foreach (TroopTemplate troop in troops.Keys)
        {
            if (troop != null)
            {
                // Each troop maps to the template the player now has on its upgrade path, at the
                // player's level for it; troops whose path yields no template are dropped, and two
                // troops on the same path collapse into one entry.
                TroopTemplate upgradedTemplate = profile.Troops.GetTemplateByUpgradePath(troop.upgradePath);

                if (upgradedTemplate != null)
                {
                    updatedTroops[upgradedTemplate] = profile.Troops.GetTechniqueLevelForTemplate(upgradedTemplate);
                }
            }
        }
        troops = updatedTroops;
    }
    
    public static bool ShouldFillShuttles()
    {
        return GameFeatures.Instance.Shuttle_AutoFillEmptySpaces;
    }

    public bool IsFull()
    {
        // Exact equality: with 3 slots, 3 troops is full; a shuttle with no template has 0 slots
        // and counts as full only when empty.
        return GetTroopCount() == GetNumberSlots();
    }

    public int GetNumberSlots()
    {
        if (template != null)
        {
            return template.numSlots;
        }
        return 0;
    }

    public bool IsReinforcements()
    {
        // Only index 0 is not reinforcements.
        return index > 0;
    }

    /// <summary>
    /// Scans the player's battle-available troops and skips any already in some shuttle, either as
    /// the same template or as another template with the same troopIdentity. Of the rest it keeps
    /// the highest level, and the earliest listed wins ties. Returns null if none remain or
    /// playerTroops is null.
    /// </summary>
    public TroopTemplate FindHighestLevelAvailableTroop(PlayerTroops playerTroops, List<TroopShuttle> allShuttles)
    {
        TroopTemplate highestLevelTroop = null;
        if (playerTroops != null)
        {
            List<TroopTemplate> allTroops = playerTroops.GetTroopsAvailableForBattle();

            foreach (TroopTemplate troop in allTroops)
            {
                bool hasTroop = true;
                foreach (TroopShuttle shuttles in allShuttles)
                {
                    if (shuttles.ContainsTroop(troop))
                    {
                        hasTroop = false;
                    }

                    foreach (TroopTemplate shuttleTroop in shuttles.GetTroops())
                    {
                        // A matching troopIdentity catches another level of the same troop line
                        // aboard any shuttle.
                        if (shuttleTroop != null && shuttleTroop.upgradePath != null && troop.upgradePath != null && shuttleTroop.upgradePath.troopIdentity == troop.upgradePath.troopIdentity)
                        {
                            hasTroop = false;
                        }
                    }
                }

                if (hasTroop)
                {
                    if (highestLevelTroop == null || troop.level > highestLevelTroop.level)
                    {
                        highestLevelTroop = troop;
                    }
                }
            }
        }

        return highestLevelTroop;
    }

    public void SwapOutUnavailableTroop(TroopTemplate troopTemplate, PlayerTroops playerTroops, List<TroopShuttle> allShuttles)
    {
        if (troops.ContainsKey(troopTemplate))
        {
            // Removing first means that, if this shuttle is in allShuttles, the outgoing troop no
            // longer blocks its own troop line in the search.
            troops.Remove(troopTemplate);

            TroopTemplate availableTroop = FindHighestLevelAvailableTroop(playerTroops, allShuttles);
            if (availableTroop != null)
            {
                int techniqueLevel = playerTroops.GetTechniqueLevelForTemplate(availableTroop);
                troops[availableTroop] = techniqueLevel;
            }
        }
    }

    private bool ContainsTroop(TroopTemplate temp)
	{
        return troops != null && troops.ContainsKey(temp);
    }

	/// <summary>
	/// Replaces the troop aboard whose upgradePath is the same object as the new template's, at the
	/// given level; if several match, the last one enumerated is replaced, and with no match the
	/// shuttle is unchanged.
	/// </summary>
	public void ConsiderSwappingInUpgradedTroop(TroopTemplate nextTroopTemplate, int techniqueLevel)
    {
        if (nextTroopTemplate != null)
        {
            TroopTemplate oldTroopTemplate = null;
            if (troops != null)
            {
				foreach (TroopTemplate troop in troops.Keys)
                {
                    if (troop != null && troop.upgradePath == nextTroopTemplate.upgradePath)
                    {
                        oldTroopTemplate = troop;
                    }
                }
            }
            if (oldTroopTemplate != null && troops.ContainsKey(oldTroopTemplate))
            {
                troops.Remove(oldTroopTemplate);
                troops[nextTroopTemplate] = techniqueLevel;
            }
        }
    }
}
