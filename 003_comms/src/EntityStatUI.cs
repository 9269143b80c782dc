/*
 * Plain data for stat displays: per-display settings with effect modifiers, the string keys that
 * name each stat, and a current/min/max triple of stats.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class EntityStatSettings
{
    public enum SubStateDisplayType { Unroll, ToolTip, Hide }
    public SubStateDisplayType SubstatDisplay;

    public TileEntity Entity;
    public float EffHealthAdd;
    /// <summary>
    /// The multipliers default to 1, meaning no change, while the health effect is additive and
    /// defaults to 0.
    /// </summary>
    public float EffDmgMulti = 1;
    public float EffCastSpeedMulti = 1;
    public float EffWalkSpeedMulti = 1;
}

public static class EntityStatNames
{
    public static string HEALTH_PREFIX = "stat-health-";
    public static string WALK_SPEED = "stat-speed";
    public static string CAST_SPEED = "stats-att-speed";
    public static string DPS = "stats-att-dps";
    public static string DAMAGE = "stats-cat-damage";
    public static string DAMAGE_SINGLE = "stats-att-dmg";
    public static string DAMAGE_SPLASH = "stats-att-splashdmg";
    public static string RANGE = "stats-att-range";
    public static string HEALING = "stats-att-heal";
    public static string HEAL_PER_SEC = "stats-att-healpersec";

    /// <summary>
    /// The health key comes from the template's runtime type name with "Template" removed and
    /// lower-cased, so a type named TroopTemplate gives "stat-health-troop"; DPS, range and walk
    /// speed follow in that order.
    /// </summary>
    public static List<string> GetDefaultStats(EntityTemplate template)
    {
        return new List<string>()
        {
            HEALTH_PREFIX + template.GetType().Name.Replace("Template", string.Empty).ToLower(),
            DPS,
            RANGE,
            WALK_SPEED
        };
    }
}

public class EntityStatWithMinMax
{
    public EntityStat current;
    public EntityStat min;
    public EntityStat max;
}
