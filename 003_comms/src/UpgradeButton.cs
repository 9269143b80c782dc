using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The upgrade button of a building or troop: the next level's costs while it can be upgraded, the
/// premium price of skipping the remaining time while an upgrade runs ("Finish", free once the time
/// is up), "Remove" with the removal's costs for an obstacle, and a disabled "Max level" at the top
/// level. Clicks arrive through MultiButton.Clicked.
/// </summary>
public class UpgradeButton : MonoBehaviour, Symbolic
{
	[SymbolInternal] public MultiCostButton InternalMultiButton;

	private DateTime? upgradingUntil;
	private int shownSkipCost = -1;

	public MultiCostButton MultiButton
	{
		get
		{
			if (InternalMultiButton == null)
			{
				InternalMultiButton = GetComponent<MultiCostButton>();
			}
			return InternalMultiButton;
		}
	}

	public void SetUpgradable(IList<Resource> costs, int level, bool animated = false)
	{
		upgradingUntil = null;
		shownSkipCost = -1;
		SetEnabled(true);
		MultiButton.SetupCosts(costs, animated);
		MultiButton.SetText(Lang.Tran("upgrade-to-level", "level", level.ToString(), "Upgrade to level [level]"));
	}

	public void SetUpgrading(DateTime finishTime)
	{
		upgradingUntil = finishTime;
		shownSkipCost = -1;
		SetEnabled(true);
		UpdateSkipCost(TimeCost.GetCostForTime(finishTime - ServerTime.Instance.GetCurrentTime()), false);
	}

	public void UpdateForBuilding(EntityBuilding building, bool animated)
	{
		if (building == null)
		{
			return;
		}

		if (building.WorkInProgress)
		{
			upgradingUntil = null;
			SetEnabled(true);
			UpdateSkipCost(building.GetTimeRemainingToFinish().TotalSeconds > 0 ? building.GetSkipWorkCost() : 0, animated);
			return;
		}

		BuildingTemplate next = ConfigUtils.GetNextLevel(building.TemplateAsBuilding);
		if (next == null && building.IsRemovableObstacle())
		{
			SetUpgradable(building.TemplateAsBuilding.costs, building.TemplateAsBuilding.level, animated);
			MultiButton.SetText(Lang.Tran("button-remove", "Remove"));
			return;
		}
		if (next == null)
		{
			upgradingUntil = null;
			shownSkipCost = -1;
			MultiButton.SetupCosts(new List<Resource>());
			MultiButton.SetText(Lang.Tran("max-level", "Max level"));
			SetEnabled(false);
			return;
		}
		SetUpgradable(next.costs, next.level, animated);
	}

	private void Update()
	{
		if (upgradingUntil.HasValue)
		{
			UpdateSkipCost(TimeCost.GetCostForTime(upgradingUntil.Value - ServerTime.Instance.GetCurrentTime()), false);
		}
	}

	private void UpdateSkipCost(int cost, bool animated)
	{
		cost = Mathf.Max(0, cost);
		if (cost == shownSkipCost)
		{
			return;
		}
		shownSkipCost = cost;
		List<Resource> costs = new List<Resource>();
		if (cost > 0)
		{
			costs.Add(ConfigUtils.CreateResource(ResourceType.Premium, cost));
		}
		MultiButton.SetupCosts(costs, animated);
		MultiButton.SetText(Lang.Tran("button-finish", "Finish"));
	}

	private void SetEnabled(bool isEnabled)
	{
		if (MultiButton && MultiButton.InternalButton)
		{
			MultiButton.InternalButton.Enabled = isEnabled;
		}
	}
}
