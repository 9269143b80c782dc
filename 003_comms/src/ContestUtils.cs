using com.torvinex.wolf.config;
using System.Collections.Generic;
using System.Linq;
using System;

public static class ContestUtils
{
	/// <summary>
	/// Generates the reward bucket. The items are sorted in order of highest to lowest score.
	/// The items are then paged out into buckets, where the buckets have a minRank and maxRank, and those ranks
	/// are contained within each general reward tier (e.g. rank 1 gets the largest rewards, rank 2-25 the second tier rewards, etc.)
	/// </summary>
	/// <returns>The reward bucket to list.</returns>
	/// <param name="sortedItems">Sortable items, highest to lowest.</param>
	/// <param name="rewards">Unsorted list of available rewards.</param>
	/// <typeparam name="Item">The 1st type parameter.</typeparam>
	public static List<RewardBucket<Item>> GenerateRewardBucket<Item>(List<Item> sortedItems, List<BaseReward> rewards)
	{
		// First we create the list of bucket areas and their corresponding rewards.
		// e.g. rank 1, 2-25, 26-50, etc.
		var buckets = new List<RewardBucket<Item>>();
		var rewardsSorted = new List<BaseReward>(rewards);
		// Sorted ascending by minRank; the subtraction can overflow for extreme rank values.
		rewardsSorted.Sort((a, b) => a.minRank - b.minRank);
		BaseReward prevReward = null;
		RewardBucket<Item> lastBucket = null;
		foreach (var reward in rewardsSorted)
		{
			// Rewards that share a minRank go into one bucket, whose MaxRank comes from the first
			// reward seen with that minRank.
			if (prevReward == null || prevReward.minRank != reward.minRank)
			{
				lastBucket = new RewardBucket<Item>();
				buckets.Add(lastBucket);
				lastBucket.MinRank = reward.minRank;
				lastBucket.MaxRank = reward.maxRank;
				foreach (var otherR in rewardsSorted)
				{
					// A wider reward that spans this bucket's whole range is also granted to it,
					// e.g. a 1-100 reward joins the 1 and 2-25 buckets.
					if (otherR != reward && otherR.minRank <= reward.minRank && otherR.maxRank >= reward.maxRank)
					{
						lastBucket.Rewards.Add(otherR);
					}
				}
			}
			prevReward = reward;

			if (!lastBucket.Rewards.Contains(reward))
			{
				lastBucket.Rewards.Add(reward);
			}
		}

		// A catch-all bucket for everyone ranked below the last reward tier; with no rewards it
		// starts at rank 1.
		lastBucket = new RewardBucket<Item>();
		buckets.Add(lastBucket);

		if (prevReward == null)
		{
			lastBucket.MinRank = 1;
		}
		else
		{
			lastBucket.MinRank = prevReward.maxRank + 1;
		}
		// Kept below Int32.MaxValue so MaxCount, MaxRank + 1 - MinRank, does not overflow.
		lastBucket.MaxRank = Int32.MaxValue - 10;

		// Now page out the rankings
		var rankingEnum = sortedItems.GetEnumerator();
		foreach (var bucket in buckets)
		{
			// Each bucket takes up to its rank span in items, e.g. ranks 2-25 take 24 items.
			for (int count = bucket.MaxCount; count > 0; --count)
			{
				if (rankingEnum.MoveNext())
				{
					// A null item uses up a rank slot but is not added, so later positions shift.
					if (rankingEnum.Current != null)
					{
						bucket.Items.Add(rankingEnum.Current);
					}
				}
				else
				{
					break;
				}
			}
		}

		return buckets;
	}

	public static List<List<Item>> RewardBucketToSectionList<Item>(List<RewardBucket<Item>> list)
	{
		var sectionList = new List<List<Item>>();
		foreach (var bucket in list)
		{
			sectionList.Add(new List<Item>(bucket.Items));
		}

		return sectionList;
	}

	public static int FindPosition<Item>(List<RewardBucket<Item>> list, Item item)
	{
		// Returns a one-based position; an item not found gets the total count plus one.
		int totalCount = 1; // position begins at 1
		foreach (var bucket in list)
		{
			int index = bucket.Items.IndexOf(item);
			if (index >= 0)
			{
				totalCount += index;
				break;
			}
			else
			{
				totalCount += bucket.Items.Count;
			}
		}

		return totalCount;
	}

	public static int GetTotal<Item>(List<RewardBucket<Item>> list)
	{
		int count = 0;
		foreach (var bucket in list)
		{
			count += bucket.Items.Count;
		}

		return count;
	}

	/// <summary>
	/// Calculus the final end time of the contest by adding the duration from each remaining stage.
	/// </summary>
	/// <returns>The final end time.</returns>
	public static DateTime CalcFinalEndTime(ContestStageBase contest)
	{
		if (contest.StageTemplate != null)
		{
			DateTime endTime;
			if (ConfigUtils.Resolve(contest.StageTemplate.envDurationSeconds, 0) > 0)
			{
				endTime = contest.ExpireTime;
			}
			else
			{
				endTime = ServerTime.Instance.GetCurrentTime();
			}

			var stages = contest.ContestTemplate.stages;
			// Matches by reference, so the handler's stage must be the very object in the
			// template's stage list.
			int curStage = stages.FindIndex(s => s == contest.StageTemplate);
			if (curStage >= 0)
			{
				// Stages after the current one that have no duration add nothing.
				for (int i = curStage + 1; i < stages.Count; ++i)
				{
					var stg = stages[i];
					if (ConfigUtils.Resolve(stg.envDurationSeconds, 0) > 0)
					{
						endTime = endTime.AddSeconds(ConfigUtils.Resolve(stg.envDurationSeconds, 0));
					}
				}
			}

			return endTime;
		}
		else
		{
			// With no stage template, the contest is treated as never ending.
			return DateTime.MaxValue;
		}
	}

	public static string GetPersonalLeagueName(int leagueNum)
	{
		return Lang.Tran("tournament-" + leagueNum, "Tournament " + leagueNum);
	}

	public static string GetAllianceLeagueName(int leagueNum)
	{
		return Lang.Tran("league-" + leagueNum, "League " + leagueNum);
	}

	public static UnityAsset GetAllianceLeagueIcon(int leagueNum)
	{
		var icons = Config.UIConfig.kingdomLeagueIcons;
		// The icon list is indexed by league number directly, so index 0 is league 0.
		return icons != null && icons.Count > leagueNum ? icons[leagueNum] : null;
	}
}

public class RewardBucket<Item>
{
	public int MinRank;
	public int MaxRank;
	public List<BaseReward> Rewards = new List<BaseReward>();
	public List<Item> Items = new List<Item>();

	public RewardBucket ()
	{
	}

	public int MaxCount
	{
		get
		{
			return MaxRank + 1 - MinRank;
		}
	}
}
