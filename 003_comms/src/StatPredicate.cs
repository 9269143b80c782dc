/*
 * Passes when the profile's tracked stat reaches the template's goal value, both truncated to int;
 * profiles that aren't UserProfile always count as zero progress.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class StatPredicate : Predicate<StatRequirement>
{
	public StatPredicate(StatRequirement requirement) : base(requirement)
	{
	}

	public override bool Evaluate(RequirementContext context)
	{
		return GetCurrentProgress(context) >= GetGoalProgress();
	}

	public override int GetGoalProgress()
	{
		return (int)template.value;
	}

	public override int GetCurrentProgress(RequirementContext context)
	{
		return context.Profile is UserProfile ? (int)((UserProfile)context.Profile).Stats.GetStat(template.stat) : 0;
	}
}
