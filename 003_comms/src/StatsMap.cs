using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;

/**
 * Helper class for creating a hashmap of stats from the boring to-java
 */
class StatsMap
{

    private Dictionary<string, StatTO> statsById = new Dictionary<string, StatTO>();

    public StatsMap()
    {
    }

    /**
     * Creates a lookup table for all stats using the stat Ids
     */
    public void PopulateFromTO(ICollection<StatTO> stats)
    {
        foreach (StatTO stat in stats)
        {
            // Throws on a duplicate id, so this is meant to run once on an empty map; a second
            // call with overlapping stats fails partway, leaving the earlier entries added.
            statsById.Add(stat.id, stat);
        }
    }

    /**
     * Returns all stats
     */
    public IEnumerable<StatTO> Stats()
    {
        return statsById.Values;
    }

    /**
     * Returns the value of a stat
     */
    public long GetStat(string statId)
    {
        // Missing stats read as zero rather than throwing, so callers cannot tell an absent stat
        // from one set to zero.
        if (!statsById.ContainsKey(statId))
        {
            return 0;
        }
        return statsById[statId].sum;
    }

    /**
     * Sets the value of a stat
     */
    public void SetStat(string statId, long amount)
    {
        // An unknown id is created with an empty value list and the given sum; known ids only have
        // their sum overwritten, and daily values are left untouched.
        if (!statsById.ContainsKey(statId))
        {
            statsById.Add(statId, new StatTO {id = statId, sum = amount});
            return;
        }
        statsById[statId].sum = amount;
    }

    /**
     * Returns the sum of the values of a stat across a number of days
     */
    public long GetStatSum(string statId, int sumAcrossDays = 7)
    {
        if (!statsById.ContainsKey(statId))
        {
            return 0;
        }

        DateTime now = ServerTime.Instance.GetCurrentTime();
        // The window is strictly after now minus the given days; with the default 7, a bucket
        // stamped exactly seven days ago to the millisecond is excluded.
        long startOfTime = DateUtils.DateTimeToUnixMSTimestamp(now.AddDays(-sumAcrossDays));

        StatTO statTO = statsById[statId];

        long sum = 0;
        // Sums the daily buckets, not the stored sum field, which IncrementTimeStat never updates.
        foreach (StatValueTO value in statTO.values)
        {
            if (value.time > startOfTime)
            {
                sum += value.value;
            }
        }

        return sum;
    }

    /**
     * Increment a stat but also maintain the daily values
     */
    public void IncrementTimeStat(string statId, long amount)
    {
        // Buckets are keyed by the midnight timestamp of the server's current day, so equality
        // below is exact and only matches buckets made the same way.
        long startOfDay = GetStartOfDay();

        if (statsById.ContainsKey(statId))
        {
            // we have an existing stat
            if (statsById[statId].values.Count <= 0)
            {
                // we have no value list
                statsById[statId].values.Add(
                    new StatValueTO
                        {
                            time = startOfDay,
                            value = amount
                        });
            }
            else
            {
                bool found = false;
                // we do have existing values
                foreach (StatValueTO statValueTO in statsById[statId].values)
                {
                    // Keeps looping after a match, so if duplicate buckets for one day exist,
                    // every one of them receives the amount.
                    if (statValueTO.time == startOfDay)
                    {
                        // we recorded a value for this day, increment it
                        statValueTO.value += amount;
                        found = true;
                    }
                }

                if (!found)
                {
                    // we didnt find an existing value for this day, record one
                    statsById[statId].values.Add(
                        new StatValueTO
                            {
                                time = startOfDay,
                                value = amount
                            });
                }

                // resort the array
                statsById[statId].values.Sort(
                    (a, b) => { return Math.Sign(a.time - b.time); });
            }
        }
        else
        {
            // we dont have an existing stat, create one
            StatTO statTO =
                new StatTO
                    {
                        id = statId,
                        sum = 0
                    };
            // A new stat starts with sum 0 even though its first daily value is the amount; only
            // GetStatSum reflects it.
            statTO.values.Add(
                new StatValueTO
                    {
                        time = startOfDay,
                        value = amount
                    });
            
            statsById.Add(statId, statTO);
        }
    }

    /**
     * Convert the current time to a unix time that it had 
     * at midnight on that day.
     */
    private long GetStartOfDay()
    {
        DateTime now = ServerTime.Instance.GetCurrentTime();
        // Built from the date parts with unspecified kind, so the timestamp depends on how
        // DateUtils treats that kind.
        return DateUtils.DateTimeToUnixMSTimestamp(new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
    }
}
