using System.Collections.Generic;
using com.torvinex.wolf.config;
using Holoville.HOTween;
using UnityEngine;

/// <summary>
/// One stat row: its name, its value as text and a bar. The bar's main fill shows the current value
/// and the secondary fill the value after an upgrade, both against the stat's maximum over all
/// levels. AnimateToNextStat tweens the main fill up to the secondary one.
/// </summary>
public class StatBarSymbol : MonoBehaviour, Symbolic
{
	private const float AnimateTime = 0.75f;

	[SymbolInternal] public UILabel InternalTitle;
	[SymbolInternal] public UILabel InternalValue;
	[SymbolInternal] public BarSymbol InternalBar;

	private float maxValue = 1f;
	private float mainValue;
	private float secondaryValue;

	public string Title
	{
		get { return InternalTitle ? InternalTitle.text : null; }
		set
		{
			if (InternalTitle)
			{
				InternalTitle.text = value;
			}
		}
	}

	public float SecondaryValue
	{
		get { return secondaryValue; }
	}

	/// <summary>
	/// The value the main fill shows. HOTween drives it by this name in AnimateToNextStat.
	/// </summary>
	public float DisplayedMainValue
	{
		get { return mainValue; }
		set
		{
			mainValue = value;
			if (InternalBar)
			{
				InternalBar.SetValue(mainValue, maxValue);
			}
		}
	}

	public void SetValue(float value, float max)
	{
		maxValue = max;
		DisplayedMainValue = value;
		SetSecondaryValue(value);
	}

	public void SetSecondaryValue(float value)
	{
		secondaryValue = value;
		if (InternalBar)
		{
			InternalBar.SetSecondaryValue(secondaryValue, maxValue);
		}
	}

	/// <summary>Text shown by the row's TooltipAnchor, if it has one; empty shows none.</summary>
	public void SetTooltip(string text)
	{
		TooltipAnchor anchor = GetComponent<TooltipAnchor>();
		if (anchor)
		{
			anchor.TooltipKey = text;
			anchor.enabled = !string.IsNullOrEmpty(text);
		}
	}

	public void AnimateToNextStat()
	{
		HOTween.To(this, AnimateTime, "DisplayedMainValue", secondaryValue);
	}

	public void Populate(EntityStat current, EntityStat max)
	{
		PopulateBarsUpgrade(current, current, max);
	}

	/// <summary>
	/// current and next may be the same stat (no upgrade); a missing max makes the bar full at the
	/// higher of the two values.
	/// </summary>
	public void PopulateBarsUpgrade(EntityStat current, EntityStat next, EntityStat max)
	{
		EntityStat stat = current ?? next;
		if (stat == null)
		{
			gameObject.SetActive(false);
			return;
		}
		gameObject.SetActive(true);

		float currentValue = current != null ? current.value : 0f;
		float nextValue = next != null ? next.value : currentValue;
		float top = max != null ? max.value : Mathf.Max(currentValue, nextValue);

		Title = stat.GetLocalisedName();
		if (InternalValue)
		{
			InternalValue.text = (current != null && next != null && current != next)
				? EntityStatDisplayUtils.GenerateDiffValueString(current, next)
				: stat.GetLocalisedValue();
		}

		SetValue(currentValue, top > 0 ? top : 1f);
		SetSecondaryValue(nextValue);
		SetTooltip(stat.GetTooltipString(next != current ? next : null));
	}

	/// <summary>Fills the bars in order with the template's stats; bars left over are hidden.</summary>
	public static void PopulateStats(List<StatBarSymbol> bars, EntityTemplate template, EntityStatSettings settings)
	{
		List<EntityStatWithMinMax> stats = EntityStatDisplayUtils.GenerateStatsWithMinMaxLevels(template, null, settings);
		for (int i = 0; i < bars.Count; i++)
		{
			StatBarSymbol bar = bars[i];
			if (!bar)
			{
				continue;
			}
			if (i < stats.Count)
			{
				bar.Populate(stats[i].current, stats[i].max);
			}
			else
			{
				bar.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Fills the bars with the template's stats against those of its next level. defaultStatsOnly
	/// limits them to the default troop stats (health, damage per second, range, speed). At the
	/// top level the stats show unchanged.
	/// </summary>
	public static void PopulateUpgradeStats(List<StatBarSymbol> bars, EntityTemplate template, EntityStatSettings settings, bool defaultStatsOnly = false)
	{
		if (template == null)
		{
			foreach (StatBarSymbol bar in bars)
			{
				GameObjectUtils.SetActiveIfExists(bar, false);
			}
			return;
		}

		List<string> statNames = defaultStatsOnly ? EntityStatNames.GetDefaultStats(template) : null;
		List<EntityStatWithMinMax> stats = EntityStatDisplayUtils.GenerateStatsWithMinMaxLevels(template, statNames, settings);

		EntityTemplate next = null;
		if (template is TroopTemplate)
		{
			next = TroopUtils.GetNextLevel((TroopTemplate)template);
		}
		else if (template is BuildingTemplate)
		{
			next = ConfigUtils.GetNextLevel((BuildingTemplate)template);
		}
		List<EntityStat> nextStats = next != null ? EntityStatDisplayUtils.GenerateStats(next, settings) : null;

		for (int i = 0; i < bars.Count; i++)
		{
			StatBarSymbol bar = bars[i];
			if (!bar)
			{
				continue;
			}
			if (i < stats.Count)
			{
				EntityStat current = stats[i].current;
				EntityStat nextStat = nextStats != null ? EntityStatDisplayUtils.FindStat(nextStats, current.name) : null;
				bar.PopulateBarsUpgrade(current, nextStat ?? current, stats[i].max);
			}
			else
			{
				bar.gameObject.SetActive(false);
			}
		}
	}
}
