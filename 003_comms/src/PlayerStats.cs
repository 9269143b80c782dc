/*
 * Keeps the player's numeric stats in a StatsMap keyed by stat id, loads them from and writes them
 * to a PlayerTO's stats list, and raises PreStatChange before every write.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class PlayerStats : PlayerComponent 
{
    private StatsMap stats = new StatsMap();

    public event Action PreStatChange;

    public override void PopulateFromTO(PlayerTO to)
    {
        if(to != null)
        {
            stats.PopulateFromTO (to.stats);
        }
    }

    public override void PopulateToTO (PlayerTO to)
    {
        // Clearing first means repeated saves into the same PlayerTO replace the list rather than
        // duplicating entries.
        to.stats.Clear();
        to.stats.AddRange(stats.Stats());
    }

    public long GetStat(com.torvinex.wolf.config.PlayerStat stat)
    {
        // A null config stat reads as 0.
        return stat != null ? GetStat(stat.id) : 0;
    }

    public long GetStat(string statId)
    {
        ValidateStatId(statId);
        return stats.GetStat(statId);
    }

    public void AddStat(string statId, long value = 1)
    {
        // Read-then-write: a stat at 4 with the default value 1 becomes 5, and PreStatChange fires
        // once, from SetStat.
        var newValue = GetStat(statId) + value;
        SetStat(statId, newValue);
    }

    public void SetStat(string statId, long value)
    {
        if (PreStatChange != null)
        {
            PreStatChange();
        }
        ValidateStatId(statId);
        stats.SetStat(statId, value);
    }

    private void ValidateStatId(string statId)
    {
    }
}
