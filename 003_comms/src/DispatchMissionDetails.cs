/*
 * Fills a mission detail panel from a mission status. Setup looks up the mission template by id,
 * then sets the portrait, the completion and expiry countdowns, the duration labels, the special
 * or regular container, the reward list and the troop slot grid. Reward and slot widgets are
 * reused through ContentFiller and kept in the rewards and slots lists. InProgressFillSlots
 * depends on Setup having filled slots first and places the troops assigned to the mission into
 * them.
 */
using UnityEngine;
using System.Collections.Generic;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// Used to setup the current mission details
/// Used by some ui panels
/// </summary>
public class DispatchMissionDetails : MonoBehaviour
{
	[SerializeField] private PortraitPanelSymbol missionPortrait;
	[SerializeField] private Countdown missionCompletionCountdown;
	[SerializeField] private Countdown missionExpiryCountdown;
	[SerializeField] private UILabel[] missionDurationLabels;
	[SerializeField] private UIGrid rewardGrid;
	[SerializeField] private UIGrid slotsGrid;
	[SerializeField] private GameObject specialMissionContainer;
	[SerializeField] private GameObject regularMissionContainer;

	[SerializeField] private RewardInfo rewardPrefab;
	[SerializeField] private DispatchTroopSlot slotPrefab;

	/// <summary>
	/// Minimum number of slot widgets. Missing selectors are filled with null entries up to this
	/// count.
	/// </summary>
	[SerializeField] private int NumSlots = 3;

	private List<RewardInfo> rewards = new List<RewardInfo>();
	/// <summary>
	/// Each slot also receives this same list in its Setup call.
	/// </summary>
	internal List<DispatchTroopSlot> slots = new List<DispatchTroopSlot>();

	public DispatchMission MissionTemplate
	{
		get
		{
			return missionPortrait.MissionTemplate;
		}
	}
	
	public void Setup(DispatchMissionStatus missionStatus)
	{
		DispatchMissionTaskSlotTO dispatchSlot = missionStatus.TaskSlot;
		DispatchMissionTaskTO dispatchTask = dispatchSlot.mission;
		DispatchMission missionTemplate = Config.Shared.GetDispatchMissionById(dispatchTask.missionId);
		
		if (missionPortrait)
		{
			missionPortrait.SetTemplate(missionTemplate);
		}
		
		if (missionCompletionCountdown)
		{
			// A start time of 0 means the mission has not started. A mission with zero duration
			// gets no completion countdown.
			bool isInProgress = dispatchTask.startTime > 0 && missionTemplate.durationSeconds != 0;
			GameObjectUtils.SetActiveIfExists(missionCompletionCountdown, isInProgress);
			if (isInProgress)
			{
				// Times are Unix milliseconds. For example, a startTime of 1000000 with a
				// 60-second duration gives 1000000 + 60000 = 1060000 ms.
				System.DateTime completionTime = DateUtils.UnixTimeStampToDateTime(dispatchTask.startTime + missionTemplate.durationSeconds * DateUtils.MILLIS_PER_SEC);
				
				if (missionCompletionCountdown != null)
				{
					missionCompletionCountdown.SetTargetTime(completionTime);
				}
			}
		}
		
		if (missionExpiryCountdown)
		{
			bool canExpire = missionTemplate.expiryDurationSeconds != 0;
			GameObjectUtils.SetActiveIfExists(missionExpiryCountdown, canExpire);
			if (canExpire)
			{
				// Expiry is counted from the task's creation time, not its start time.
				System.DateTime completionTime = DateUtils.UnixTimeStampToDateTime(dispatchTask.createTime + missionTemplate.expiryDurationSeconds * DateUtils.MILLIS_PER_SEC);
				missionExpiryCountdown.SetTargetTime(completionTime);
			}
		}
		
		if (missionDurationLabels != null)
		{
			foreach (UILabel label in missionDurationLabels)
			{
				if (label)
				{
					label.text = DateUtils.CreateLongTruncatedTimeSpanString( System.TimeSpan.FromSeconds(missionTemplate.durationSeconds) );
				}
			}
		}
		
		// Both containers must be assigned, or neither one is toggled.
		if (specialMissionContainer && regularMissionContainer)
		{
			GameObjectUtils.SetActiveIfExists(specialMissionContainer, missionTemplate.special);
			GameObjectUtils.SetActiveIfExists(regularMissionContainer, !missionTemplate.special);
		}

		List<BaseReward> allRewards = new List<BaseReward>();
		allRewards.AddRange(missionTemplate.rewards);
		if (missionTemplate.xpRewardPerTroop > 0)
		{
			// A reward with a null baseRewardTO marks the XP entry, and the fill callback below
			// draws it as troop XP.
			BaseReward xpReward = new BaseReward(null, null);
			allRewards.Add(xpReward);
		}

		ContentFiller.ContentFill(rewardGrid.gameObject, rewardPrefab, rewards, allRewards, (RewardInfo ui, BaseReward reward) =>
		{
			if (reward.baseRewardTO != null)
			{
				ui.Setup(reward.baseRewardTO, 1);
			}
			else
			{
				var dict = new System.Collections.Generic.Dictionary<string, string>()
				{
					{ "xp", missionTemplate.xpRewardPerTroop.ToString() },
				};
				string xpLabel = SALang.Tran("reward-info-troop-xp", dict, "+[xp] XP");
				ui.SetupGeneric(Config.UIConfig.troopXpIcon, xpLabel);
			}
		});
		rewardGrid.Reposition();
		
		List<TroopSelector> selectors = DispatchUtils.UnrollTroopSelectors(missionTemplate);
		// For example, if one selector is unrolled and NumSlots is 3, two null entries are added
		// so that three slot widgets still appear.
		while (selectors.Count < NumSlots)
		{
			selectors.Add(null);
		}
		ContentFiller.ContentFill(slotsGrid.gameObject, slotPrefab, slots, selectors, (DispatchTroopSlot ui, TroopSelector selector) =>
		{
			ui.Setup(selector, slots);
		});
		slotsGrid.Reposition();
	}

	public void InProgressFillSlots(DispatchMissionStatus missionStatus, BaseDraggableTroop troopPrefab)
	{
		var allTroopLevels = Session.Instance.Profile.Troops.GetTroopLevels();
		// Troops count as assigned when their assignedMissionId matches this mission's id.
		var assignedTroops = allTroopLevels.FindAll(tl => tl.assignedMissionId == missionStatus.Mission.id);
		for (int i = 0; i < slots.Count; i++)
		{
			var slot = slots[i];
			if (slot.enabled)
			{
				// Slot i is paired with the i-th assigned troop, in the order the profile lists
				// its troops.
				var assignedTroop = assignedTroops[i];
				slot.SetTroop(TroopUtils.GetTemplate(assignedTroop), false);
				slot.SetInProgress();
			}
		}
	}
}
