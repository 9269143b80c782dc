/*
 * Groups rewards for one reward dialog and turns them into claim or stash commands. A
 * RewardDialogCollection holds RewardCount buckets, and each bucket gathers rewards whose
 * templates ConfigUtils.CanAggregate allows to merge. The first bucket decides the dialog asset,
 * the sort order and the title. PreloadAndEnqueue loads the dialog prefab, waits for its Preload
 * callback, and then adds the collection to the profile's QueuedRewards list. Run, RunClaim and
 * RunStash pass the call on to every bucket, and each bucket enqueues one command per unclaimed
 * reward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using comms;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class RewardDialog
{
	public enum RewardClaimMode
	{
		None,
		Claim,
		Stash,
		ClaimOrStash,
		NoClaim
	}

	public class RewardDialogCollection
	{
		internal readonly List<RewardCount> rewardCounts = new List<RewardCount>();

		/// <summary>
		/// The position of a currency type in this array becomes the low bits of GetSortValue. A
		/// type that is not listed gives IndexOf -1.
		/// </summary>
		private static com.torvinex.wolf.config.ResourceType[] resourceTypeOrder = new com.torvinex.wolf.config.ResourceType[11]
		{
			com.torvinex.wolf.config.ResourceType.Gold,
			com.torvinex.wolf.config.ResourceType.PlayerXp,
			com.torvinex.wolf.config.ResourceType.Onyx,
			com.torvinex.wolf.config.ResourceType.Platinum,
			com.torvinex.wolf.config.ResourceType.Premium,
			com.torvinex.wolf.config.ResourceType.Honour,
			com.torvinex.wolf.config.ResourceType.Custom,
			com.torvinex.wolf.config.ResourceType.Stones,
			com.torvinex.wolf.config.ResourceType.Spark,
			com.torvinex.wolf.config.ResourceType.ContestPoints,
			com.torvinex.wolf.config.ResourceType.Alloy
		};

		public void PreloadAndEnqueue()
		{
			GameObject asset = (GameObject)ResourceLoader.Instance.Load(RewardDialog.GetDialogAsset(this));
			RewardDialog prefabDialog = asset.GetComponent<RewardDialog>();
			prefabDialog.Preload(delegate
			{
				if (Session.HasProfile)
				{
					List<RewardDialogCollection> queuedRewards = Session.Instance.Profile.Records.QueuedRewards;
					// The Contains check means a collection that Enqueue merged into an already
					// queued entry is not added a second time.
					if (!queuedRewards.Contains(this))
					{
						queuedRewards.Add(this);
						// EnqueueDialog runs only when this add makes the list non-empty. While
						// entries are still waiting, later collections are shown by that pending
						// pass or by its deferred callback.
						if (queuedRewards.Count == 1)
						{
							RewardDialog.EnqueueDialog();
						}
					}
				}
			});
		}

		public void RunClaim()
		{
			foreach (RewardCount rewardCount in rewardCounts)
			{
				rewardCount.RunClaim();
			}
		}

		public void RunStash()
		{
			foreach (RewardCount rewardCount in rewardCounts)
			{
				rewardCount.RunStash();
			}
		}

		public void Run()
		{
			foreach (RewardCount rewardCount in rewardCounts)
			{
				rewardCount.Run();
			}
		}

		public void AddReward(com.torvinex.wolf.commands.RewardTO reward, RewardClaimMode? claimMode = null)
		{
			// Each bucket is matched through its first reward. Buckets are never empty, because a
			// reward is added right after a bucket is created.
			RewardCount rewardCount = rewardCounts.Find((RewardCount rc) => ConfigUtils.CanAggregate(rc.rewards.First().rewardTemplate, reward.rewardTemplate));
			if (rewardCount == null)
			{
				// The claim mode is fixed when the bucket is created. Rewards merged into the
				// bucket later keep the bucket's mode.
				rewardCounts.Add(rewardCount = new RewardCount
				{
					claimMode = (claimMode.HasValue ? claimMode.Value : RewardDialog.GetRewardClaimMode(reward.rewardTemplate))
				});
			}
			rewardCount.rewards.Add(reward);
		}

		/// <summary>
		/// Builds a key from the first bucket: a stash bit, shifted left 2; plus 2 when there is no
		/// currency; shifted left 4; plus the resourceTypeOrder index. Example: a stash chest gives
		/// (1&lt;&lt;2)+2 = 6, then 6&lt;&lt;4 = 96. A claimed Onyx reward gives 0+0, then
		/// 0&lt;&lt;4 = 0, then +2 = 2.
		/// </summary>
		internal int GetSortValue()
		{
			RewardCount rewardCount = rewardCounts.First();
			int sortValue = (rewardCount.claimMode == RewardClaimMode.Stash) ? 1 : 0;
			com.torvinex.wolf.config.BaseRewardTO baseRewardTO = rewardCount.baseRewardTO;
			sortValue <<= 2;
			if (baseRewardTO.CurrencyReward == null)
			{
				sortValue += 2;
			}
			sortValue <<= 4;
			if (baseRewardTO.CurrencyReward != null && baseRewardTO.CurrencyReward.resource != null)
			{
				sortValue += Array.IndexOf(resourceTypeOrder, baseRewardTO.CurrencyReward.resource.type);
			}
			return sortValue;
		}
	}

	internal class RewardCount
	{
		internal RewardClaimMode claimMode;

		internal List<com.torvinex.wolf.commands.RewardTO> rewards = new List<com.torvinex.wolf.commands.RewardTO>();

		/// <summary>
		/// Template of the first reward. First() throws when the list is empty.
		/// </summary>
		public com.torvinex.wolf.config.BaseRewardTO baseRewardTO => rewards.First().rewardTemplate;

		internal void RunClaim()
		{
			foreach (com.torvinex.wolf.commands.RewardTO reward in rewards)
			{
				// Rewards already claimed are skipped, so running a bucket twice sends no
				// duplicate commands.
				if (!reward.claimed)
				{
					ClaimRewardCommand.CreateAndEnqueue(Session.Instance.Profile, reward);
				}
			}
		}

		internal void RunStash()
		{
			foreach (com.torvinex.wolf.commands.RewardTO reward in rewards)
			{
				if (!reward.claimed)
				{
					StashRewardCommand.CreateAndEnqueue(Session.Instance.Profile, reward);
				}
			}
		}

		/// <summary>
		/// Only Stash and Claim send commands here. None, NoClaim and ClaimOrStash do nothing, and
		/// the dialog's buttons handle ClaimOrStash.
		/// </summary>
		internal void Run()
		{
			if (claimMode == RewardClaimMode.Stash)
			{
				RunStash();
			}
			else if (claimMode == RewardClaimMode.Claim)
			{
				RunClaim();
			}
		}
	}
}
