/*
 * Fires one of several timed ability sets during the effect's life. Timings are sorted by minTime
 * and become active one at a time as time passes. The active timing fires, and the effect removes
 * itself, once enough enemy targets are in range, or at once if it sets no target needs. If the
 * effect is removed while a timing is active, that timing fires; if no timing ever became active,
 * the fallback abilities fire.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityTimedAbilityEffect : EntityEffect
{
    private float time;
    private float nextTimingTime;
    private bool stopped;
    private bool triggered;
    private TimedAbilityEffect template;
    /// <summary>
    /// A sorted copy, so removing timings does not change the template's list.
    /// </summary>
    private List<TimedAbilityEffectTiming> timings;
    private TimedAbilityEffectTiming activeTiming;

    public EntityTimedAbilityEffect(EffectTemplate effectTemplate) : base(effectTemplate)
    {
        template = effectTemplate.timedAbilityEffect;
        timings = new List<TimedAbilityEffectTiming>(template.timings);
        timings.Sort((t1, t2) => t1.minTime.CompareTo(t2.minTime));        
    }

    public override void Tick(float deltaTime)
    {
        // Time counts from the first tick, after the base tick has run.
        base.Tick(deltaTime);

        time += deltaTime;
        // nextTimingTime skips the check until the next timing is due. For timings at 1 s and 3 s,
        // the first becomes active at 1 s, and nextTimingTime is then set to 3. If no trigger
        // happens before then, the 3 s timing replaces it.
        if (!stopped && time >= nextTimingTime)
        {
            if (timings.Count > 0)
            {
                TimedAbilityEffectTiming nextTiming = timings[0];
                if (time >= nextTiming.minTime)
                {
                    activeTiming = nextTiming;
                    timings.RemoveAt(0);
                    TileLogger.Log(this, () => "ActiveTiming time = " + activeTiming.minTime);
                }
                else
                {
                    nextTimingTime = nextTiming.minTime;
                }
            }
            else
            {
                // With no timings left, the active timing, if any, stays and is still processed
                // each tick.
                stopped = true;
            }
        }

        ProcessActiveTiming();
    }

    private void ProcessActiveTiming()
    {
        if (activeTiming == null)
        {
            return;
        }

        // A target need counts only with both a count above 0 and at least one flag.
        uint prefCountReq = activeTiming.targetableCount;
        ICollection<string> targetableFlags = activeTiming.targetableFlags;
        if (prefCountReq > 0 && targetableFlags.Count > 0)
        {
            int count = 0;
            // Enemies in range whose tags match the flags are counted, and the search stops when
            // enough are found.
            Tiles.ForEachEntityInRange(CenterPosition, 0, activeTiming.targetableRange,
                (target, distance) =>
                {
                    // Count targets that match target criteria.
                    if (Owner.IsEnemy(target) && Abilities.MatchesTargetableTags(target, targetableFlags))
                    {
                        count++;
                    }
                    // Return continue seek targets while we havn't got enough.
                    return count < prefCountReq;
                }, true, 0f);
            if (count >= prefCountReq)
            {
                TileLogger.Log(this, () => "TriggerTiming due to going above pref count, minTime=" + activeTiming.minTime);
                TriggerTiming();
                // Effects.RemoveEffect leads to OnRemoved; TriggerTiming has already cleared
                // activeTiming and marked the timing as triggered, so no fallback runs then.
                Effects.RemoveEffect(this);
            }
        }
        else
        {
            // No target preferences just trigger this timing.
            TileLogger.Log(this, () => "TriggerTiming due to no pref, minTime=" + activeTiming.minTime);
            TriggerTiming();
            Effects.RemoveEffect(this);
        }
    }

    /// <summary>
    /// Firing clears the active timing and stops any later timing, so each effect fires at most one
    /// timing.
    /// </summary>
    private void TriggerTiming()
    {
        if (activeTiming != null)
        {
            TriggerAbilities(activeTiming.abilities);
            activeTiming = null;
            stopped = true;
            triggered = true;
        }
    }

    public override void OnRemoved()
    {
        base.OnRemoved();
        // Fallback only when no timing ever became active, i.e. none active and none triggered.
        if (activeTiming == null)
        {
            if (!triggered)
            {
                TriggerAbilities(template.fallbackAbility);
            }
        }
        else
        {
            TileLogger.Log(this, () => "TriggerTiming due to death. time = " + activeTiming.minTime);
            TriggerTiming();
        }
    }

    /// <summary>
    /// Each ability is cast at once as a self-cast of the entity; an empty list does nothing.
    /// </summary>
    private void TriggerAbilities(List<AbilityTemplate> abilities)
    {
        if (abilities.Count == 0)
        {
            return;
        }

        CastData castData = global::CastData.CreateSelfCast(Entity);
        foreach (AbilityTemplate ability in abilities)
        {
            Abilities.CastCustomAbilityImmediately(ability, castData);
        }
    }
}
