/*
 * Extends the shared random source with helpers for config ranges and a count of the values drawn.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class TileRandom : SARandom
{
    private readonly TileWorld world;

    // For debug purposes.
    public bool Allowed = true;

    public TileRandom(TileWorld world) : base()
    {
        this.world = world;
    }

    public int Count { get; private set; }

    public float GetValue(FloatRange range)
    {
        // No range gives 0. A max below min is raised to min, so min 5 and max 2 become Range(5,
        // 5).
        return ConfigUtils.HasRange(range) ? Range(range.min, Mathf.Max(range.min, range.max)) : 0;
    }

    public int GetValue(IntRange range)
    {
        return ConfigUtils.HasRange(range) ? Range(range.min, Mathf.Max(range.min, range.max)) : 0;
    }
    
    protected override int GetNext()
    {
        // Every draw through GetNext increments Count; SetDebugCount overwrites it.
        Count++;
        return base.GetNext();
    }

    public void SetDebugCount(int value)
    {
        Count = value;
    }

    //----------------------------------
    // Misc
    //----------------------------------
    
    // Chooses 1 randomly out of N
    public T ChooseRandomMemberOfList<T>(List<T> choices)
    {
        if (choices != null && choices.Count > 0)
        {
            // A single choice is returned without a draw, so Count stays unchanged; null or empty
            // lists give default(T).
            if (choices.Count == 1)
            {
                return choices[0];
            }

            return choices[Range(0, choices.Count - 1)];
        }

        return default(T);
    }
}
