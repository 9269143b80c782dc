/*
 * Builds a random name from translated prefix and suffix lists. The lists are counted by probing
 * ids numbered from 0 until one is missing, one entry is picked from each, and a two-digit number
 * from 00 to 99 is appended. Returns null if either part is missing or empty.
 */
using System;
using UnityEngine;

public static class NameGen
{
    public static string MakeName(bool forNewUser = false)
    {
        int prefixCount = 0;
        while (Config.LangConfig.GetTranslationById("namegen-prefix-" + prefixCount) != null)
        {
            prefixCount++;
        }

        int suffixCount = 0;
        while (Config.LangConfig.GetTranslationById("namegen-suffix-" + suffixCount) != null)
        {
            suffixCount++;
        }

        string prefix = null;
        string suffix = null;

        // A single generator picks the prefix, the suffix and the number.
        var rand = new System.Random();

        if (prefixCount > 0)
        {
            prefix = Lang.TranWithoutDebug("namegen-prefix-" + rand.Next(prefixCount));
        }

        if (suffixCount > 0)
        {
            suffix = Lang.TranWithoutDebug("namegen-suffix-" + rand.Next(suffixCount));
        }

        if (!string.IsNullOrEmpty(prefix) && !string.IsNullOrEmpty(suffix))
        {
            return prefix + suffix + rand.Next(100).ToString("D2");
        }

        return null;
    }
}
