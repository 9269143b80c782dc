/*
 * Adds IntRange helpers: an inclusive membership test, and a Size of max minus min, so 3..7 gives
 * 4.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public static class IntRangeExt
{
    public static bool InRangeInclusive(this IntRange range, int value)
    {
        return (range.min <= value && value <= range.max);
    }

    public static int Size(this IntRange range)
    {
        return range.max - range.min;
    }
}
