/*
 * Fills a row of stat bars after an upgrade by comparing the previous, current and max-level
 * stats, then animates the bars one at a time. StartPopulation runs the base population and then
 * starts StatBarsSequence as a coroutine with the inherited previousTemplate and thisTemplate. The
 * coroutine sets up every bar at once, then waits on the inherited lastAnimationMarkerIndex before
 * animating each bar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;
using com.torvinex.wolf.config;

public class UpgradedDefaultDialog : UpgradedBuildingDialog
{
    [SerializeField] private List<StatBarSymbol> statBars;

    protected override void StartPopulation()
    {
        base.StartPopulation();
        StartCoroutine(StatBarsSequence(previousTemplate, thisTemplate));
    }

    protected IEnumerator StatBarsSequence(EntityTemplate fromTemplate, EntityTemplate toTemplate)
    {
        // With no previous template, the previous list is empty, so every stat's previous value
        // reads 0.
        var prevStats = fromTemplate != null ? EntityStatDisplayUtils.GenerateStats(fromTemplate, null) : new List<EntityStat>();
        var thisStats = EntityStatDisplayUtils.GenerateStats(toTemplate, null);
        var maxStats = EntityStatDisplayUtils.GenerateStats(EntityConfigUtils.FindMaxLevel(toTemplate, false), null);

        var changedStatNames = EntityStatDisplayUtils.GetChangedStatNames(prevStats, thisStats);

        // Only the max-level stats whose names changed are kept, and bar i takes kept stat i. For
        // example, 3 changed stats and 5 bars leave bars 3 and 4 hidden.
        maxStats = maxStats.FindAll(s => changedStatNames.Contains(s.name));

        for (var i = 0; i < statBars.Count; i++)
        {
            var bar = statBars[i];
            if (bar)
            {
                var maxStat = maxStats != null && maxStats.Count > i ? maxStats[i] : null;
                if (maxStat == null)
                {
                    bar.gameObject.SetActive(false);
                    continue;
                }

                bar.gameObject.SetActive(true);

                var prevValue = GetValue(prevStats, maxStat);
                var thisValue = GetValue(thisStats, maxStat);

                bar.Title = EntityStatDisplayUtils.GetLocalisedName(maxStat);
                // The bar starts at the previous value, with the max-level value passed alongside
                // it. The secondary value holds the new value that the bar later tweens its main
                // value to.
                bar.SetValue(prevValue, maxStat.value);
                bar.SetSecondaryValue(thisValue);
                bar.SetTooltip(string.Empty);
            }
        }

        for (var i = 0; i < statBars.Count; i++)
        {
            var bar = statBars[i];
            if (bar)
            {
                // Polls once per frame, so bar i waits until marker i+1 has been reached. Bar 0
                // needs marker 1.
                while (lastAnimationMarkerIndex < i + 1)
                {
                    yield return null;
                }

                HOTween.To(bar, .75f, "DisplayedMainValue", bar.SecondaryValue);
            }
        }
    }

    private float GetValue(List<EntityStat> stats, EntityStat maxStat)
    {
        // The stat is looked up by the name on the max stat's TO, and a stat that is missing reads
        // 0.
        var stat = EntityStatDisplayUtils.FindStat(stats, maxStat.entityStatTO.name, true);
        return stat != null ? stat.value : 0;
    }
}
