/*
 * Records an incoming reward and, unless it is already claimed, hands it to a replaceable static
 * handler. Rewards are deduplicated by id against Profile.Records.RecentRewards, so a repeated
 * notification does nothing.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

public class RewardNotification : NotificationBase
{
	/// <summary>
	/// Null until OverrideRewardHandler or ResetRewardHandler assigns it; while null, HandleReward
	/// uses DefaultRewardHandler.
	/// </summary>
	private static RewardNotification.RewardHandlerDelegate rewardHandler;

	private RewardTO reward;

	public RewardNotification()
	{
	}

	public override void PopulateFromTo(com.torvinex.wolf.commands.NotificationTO notificationTo)
	{
		base.PopulateFromTo(notificationTo);
		this.reward = notificationTo.reward;
	}

	public override void OnAdded(NotificationPeriod period)
	{
		base.OnAdded(period);
		// The first notification for an id is recorded even when already claimed; later ones with
		// the same id stop here.
		if (Profile.Records.RecentRewards.Exists((RewardTO to) => to.id == this.reward.id))
		{
			return;
		}
		Profile.Records.RecentRewards.Add(this.reward);
		if (!this.reward.claimed)
		{
			this.HandleReward(this.reward);
		}
	}

	private void HandleReward(RewardTO reward)
	{
		// A custom handler returning false falls back to the default, which then handles the same
		// reward.
		if (RewardNotification.rewardHandler == null || !RewardNotification.rewardHandler(reward))
		{
			RewardNotification.DefaultRewardHandler(reward);
		}
	}

	private static bool DefaultRewardHandler(RewardTO reward)
	{
		if (RewardNotification.ShouldClaimSilently(reward.rewardTemplate))
		{
			UnityEngine.Debug.Log(string.Concat("Claiming ", reward.id, " silently."));
			comms.ClaimRewardCommand.CreateAndEnqueue(Session.Instance.Profile, reward);
		}
		else
		{
			RewardDialog.Enqueue(reward);
		}
		return true;
	}

	public static void OverrideRewardHandler(RewardNotification.RewardHandlerDelegate handler)
	{
		RewardNotification.rewardHandler = handler;
	}

	public static void ResetRewardHandler()
	{
		RewardNotification.rewardHandler = new RewardNotification.RewardHandlerDelegate(RewardNotification.DefaultRewardHandler);
	}

	/// <summary>
	/// League-level rewards, alliance project donations and supply-drop rewards are claimed
	/// straight away without a dialog; a null template always gets the dialog.
	/// </summary>
	private static bool ShouldClaimSilently(BaseRewardTO rewardTemplate)
	{
		if (rewardTemplate == null)
		{
			return false;
		}
		if (rewardTemplate.LeagueLevelReward != null)
		{
			return true;
		}
		if (rewardTemplate.sourceType == RewardSourceType.AllianceProjectDonation)
		{
			return true;
		}
		return ConfigUtils.IsFromSupplyDrop(rewardTemplate);
	}

	public delegate bool RewardHandlerDelegate(RewardTO reward);
}
