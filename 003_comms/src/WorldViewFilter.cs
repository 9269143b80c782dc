/*
 * Rate-limits four kinds of world effects with a decaying score per type, held in static state.
 * Each trigger adds a score (10 by default), and a type may trigger only while its score is below
 * the maximum. WorldView.FixedUpdate calls Tick, which lowers every positive score by one. The
 * table is built lazily from config and rebuilt after Reset.
 */
using System.Collections.Generic;

public class WorldViewFilter
{
    private class VFXCount
    {
        public int Score;
        public int Max;

        public VFXCount(int max)
        {
            this.Max = max;
        }

        public bool CanTrigger()
        {
            return Score < Max;
        }

        public void Triggered(int score)
        {
            Score += score;
        }

        public void Tick()
        {
            if (Score > 0)
            {
                Score--;
            }
        }
    }

    private static Dictionary<WorldVFXType, VFXCount> Scores;

    private static void EnsureInit()
    {
        if (Scores == null)
        {
            int maxScore;
            // Low-performance devices read a separate maximum from config, and a configured 0
            // falls back to 5.
            if (WolfDevice.IsLowPerformance)
            {
                maxScore = Config.WorldConfig.lowLodViewFilterMaxScore;
            }
            else
            {
                maxScore = Config.WorldConfig.highLodViewFilterMaxScore;
            }

            if (maxScore == 0)
            {
                maxScore = 5;
            }

            Scores = new Dictionary<WorldVFXType, VFXCount>();
            // Only these four types get entries, so indexing with any other type throws
            // KeyNotFoundException.
            Scores.Add(WorldVFXType.StartCast, new VFXCount(maxScore));
            Scores.Add(WorldVFXType.Attacked, new VFXCount(maxScore));

            Scores.Add(WorldVFXType.AttackedSound, new VFXCount(maxScore));
            Scores.Add(WorldVFXType.CastedSound, new VFXCount(maxScore));
        }
    }

    public static bool CanTrigger(WorldVFXType type)
    {
        EnsureInit();
        return Scores[type].CanTrigger();
    }

    public static void Triggered(WorldVFXType type, int score = 10)
    {
        EnsureInit();
        Scores[type].Triggered(score);
    }

    /// <summary>
    /// Example with a maximum of 5: one trigger raises the score to 10, and six ticks bring it down
    /// to 4, so the type can trigger again.
    /// </summary>
    public static bool TryTrigger(WorldVFXType type, int score = 10)
    {
        EnsureInit();
        var count = Scores[type];
        if (count.CanTrigger())
        {
            count.Triggered(score);
            return true;
        }

        return false;
    }

    public static float TroopDeathRemovalSeconds { get { return 5; } }
    public static float BuildingDeathRemovalSeconds { get { return 0; } }

    public static void Tick()
    {
        // Before first use or after Reset there is nothing to decay.
        if (Scores == null) return;

        foreach (var score in Scores)
        {
            score.Value.Tick();
        }
    }

    public static void Reset()
    {
        Scores = null;
    }
}
