/*
 * Displays one dispatch mission slot and keeps it in step with its mission status. Setup moves the
 * OnStatusUpdated subscription to the new status and calls RefreshItem. RefreshItem clears every
 * button handler, timer callback and widget, then rebuilds the view for one state: locked,
 * searching, available, in progress, complete or expired. Countdown completion also calls
 * RefreshItem. Each frame, Update reprices the skip button from finishTime and shows or hides the
 * expiry timer from expiryTime.
 */
using UnityEngine;
using System;
using System.Collections;

using com.torvinex.wolf.model;

public class DispatchItem : MonoBehaviour 
{
	/// <summary>
	/// Raised after the item's own handling of the click, with the current status, which may be
	/// null.
	/// </summary>
	public Action<DispatchMissionStatus> OnSkipCooldownClicked;
	public Action<DispatchMissionStatus> OnClaimClicked;
	public Action<DispatchMissionStatus> OnSelectClicked;

	[SerializeField] private UILabel title;
	[SerializeField] private UILabel missionStatusLabel;
	[SerializeField] private UILabel lockedLabel;
	[SerializeField] private Countdown timer;
	[SerializeField] private Countdown specialMissionTimer;
	[SerializeField] ResourceAmountSymbol actionCost;
	[SerializeField] UIScalingSprite missionImage;
	[SerializeField] private UISprite missionFrame;
	[SerializeField] BooleanSwitcher availableSwitcher;
	/// <summary>
	/// Seconds an expired mission stays visible before DelayMissionExpiry calls ExpireMission on
	/// it.
	/// </summary>
	[SerializeField] float expiredVisibilityTime;
	[SerializeField] GameObject scanningAnimation;
	[SerializeField] GameObject inProgressAnimation;
	[SerializeField] ButtonSymbol resourceButton;
	[SerializeField] ButtonSymbol regularButton;
	[SerializeField] RewardInfo[] rewards;

	private const string ProgressFormat = "{0}/{1}";
	
	private BoxCollider boxCollider;
	/// <summary>
	/// Added at runtime to the collider's object so that tapping the mission image runs the same
	/// action as the visible button.
	/// </summary>
	private ButtonSymbolMessage imageButton;

	private com.torvinex.wolf.config.DispatchMissionSlot slot;
	private DispatchMissionStatus missionStatus;

	/// <summary>
	/// DateTime.MinValue means no countdown is running. RefreshItem resets both times to that
	/// value, and Update only acts on them once a state sets them.
	/// </summary>
	private DateTime finishTime;
	private DateTime expiryTime;

	/// <summary>
	/// Kept so the delayed-expiry coroutine can be stopped on Session, the object that started it.
	/// </summary>
	private IEnumerator startedCoroutine;

	private void Awake()
	{
		boxCollider = GetComponent<BoxCollider>();
		if(boxCollider != null)
		{
			imageButton = boxCollider.gameObject.AddComponent<ButtonSymbolMessage>();
		}
	}
	
	private void OnDestroy()
	{
		// The coroutine runs on Session, not on this object, so it has to be stopped here.
		// Otherwise it could expire the mission after this item is gone.
		StopCoroutine();
		
		if (missionStatus != null)
		{
			missionStatus.OnStatusUpdated -= RefreshItem;
		}
	}

	private void OnEnable()
	{
		// Rebuilds from the stored slot and status. If the item is enabled before Setup has run,
		// both are null and it shows as locked.
		Setup(slot, missionStatus);
	}

	public void Setup(com.torvinex.wolf.config.DispatchMissionSlot slot, DispatchMissionStatus missionStatus)
	{
		// Unsubscribes from the previous status first, so an old status can no longer refresh this
		// item.
		if (this.missionStatus != null)
		{
			this.missionStatus.OnStatusUpdated -= RefreshItem;
		}

		this.slot = slot;
		this.missionStatus = missionStatus;

		if (this.missionStatus != null)
		{
			this.missionStatus.OnStatusUpdated += RefreshItem;
		}

		RefreshItem();
	}

	private void ClaimClicked()
	{
		if (missionStatus != null)
		{
			// The mission is skipped at the current server time before listeners are told about
			// the claim.
			missionStatus.SkipMission(ServerTime.Instance.GetCurrentTimeLong());
		}

		if (OnClaimClicked != null)
		{
			OnClaimClicked(missionStatus);
		}
	}

	private void SelectClicked()
	{
		if (missionStatus != null)
		{
			// Opens the troop selection dialog before OnSelectClicked listeners run.
			SelectDispatchMissionTroopsDialog.Show(missionStatus);
		}
		if (OnSelectClicked != null)
		{
			OnSelectClicked(missionStatus);
		}
	}

	private void SkipMissionClicked()
	{
		if (missionStatus != null)
		{
			DispatchMissionInProgressDialog.Show(missionStatus);
		}
	}

	private void SkipCooldownClicked()
	{
		if (missionStatus != null)
		{
			missionStatus.SkipCooldown(ServerTime.Instance.GetCurrentTimeLong());
		}
		if (OnSkipCooldownClicked != null)
		{
			OnSkipCooldownClicked(missionStatus);
		}
	}

	private void Update()
	{
		UpdateSkipTime();
		UpdateExpiryTime();
	}

	private void UpdateSkipTime()
	{
		// Only runs while a searching or in-progress countdown is active. Once the time left
		// reaches zero, the label keeps its last text until RefreshItem runs.
		if (finishTime > DateTime.MinValue && actionCost != null)
		{
			TimeSpan timeLeft = finishTime.Subtract(ServerTime.Instance.GetCurrentTime());
			if (timeLeft.TotalSeconds > 0.0)
			{
				// The price depends on the time left. A cost of zero or less switches the button
				// to a free-skip message that shows the remaining time.
				int cost = UserDispatchMissions.GetDispatchAdjustedCost(timeLeft);
				if (cost > 0)
				{
					actionCost.Set(com.torvinex.wolf.config.ResourceType.Premium, cost);
					actionCost.InternalFullLabel.text = SALang.Tran("button-skip");
					GameObjectUtils.SetActiveIfExists(actionCost.InternalFullLabel, true);
				}
				else
				{
					actionCost.Set(com.torvinex.wolf.config.ResourceType.NA, 0);
					var dict = new System.Collections.Generic.Dictionary<string, string>()
					{
						{ "time", DateUtils.CreateFullTimeSpanString(timeLeft, string.Empty) },
					};
					actionCost.InternalFullLabel.text = SALang.Tran("skip-free", dict, "Skip [time] for free!");
					GameObjectUtils.SetActiveIfExists(actionCost.InternalFullLabel, true);
				}
			}
		}
	}

	private void UpdateExpiryTime()
	{
		// expiryTime is set only for available missions that can expire, so the special timer
		// shows only in that state.
		if (expiryTime == DateTime.MinValue)
		{
			GameObjectUtils.SetActiveIfExists(specialMissionTimer, false);
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(specialMissionTimer, true);
		}
	}

	private void RefreshItem()
	{
		// Full reset before rebuilding. Buttons, image clicks and timers are all wired with +=, so
		// without these resets every refresh would stack another handler.
		StopCoroutine();

		if (resourceButton != null)
		{
			resourceButton.ResetOnClick();
		}

		if (regularButton != null)
		{
			regularButton.ResetOnClick();
		}

		if (imageButton != null)
			imageButton.OnClickAction = null;

		if (timer != null)
		{
			timer.OnFinished -= RefreshItem;
		}
		if (specialMissionTimer != null)
		{
			specialMissionTimer.OnFinished -= RefreshItem;
		}

		GameObjectUtils.SetActiveIfExists(specialMissionTimer, false);

		GameObjectUtils.SetActiveIfExists(missionImage, false);
		GameObjectUtils.SetActiveIfExists(missionFrame, false);
		GameObjectUtils.SetActiveIfExists(timer, false);
		GameObjectUtils.SetActiveIfExists( scanningAnimation, false );
		GameObjectUtils.SetActiveIfExists(missionStatusLabel, false);
		GameObjectUtils.SetActiveIfExists(inProgressAnimation, false);
		GameObjectUtils.SetActiveIfExists(resourceButton, false);
		GameObjectUtils.SetActiveIfExists(regularButton, false);
		GameObjectUtils.SetAllActive(false, rewards);
		finishTime = DateTime.MinValue;
		expiryTime = DateTime.MinValue;

		// A null status means a locked slot. A status without a mission means the slot is
		// searching for one. Otherwise the mission's own state picks the layout.
		if (missionStatus == null)
		{
			//This is where the "LOCKED" slots are set up

			if (title != null)
			{
				title.text = Lang.Tran("dispatch-mission-slot-locked", "LOCKED");
			}
			if (availableSwitcher != null)
			{
				availableSwitcher.DisableSwitcher();
			}
				
			if (lockedLabel != null) 
			{
				// Shows the slot's minimum player level as the rank required, but only when a slot
				// config is known.
				if (slot != null)
				lockedLabel.text = Lang.Tran("dispatch-mission-slot-locked-message", "level",slot.minPlayerLevel.ToString(),"RANK [level] REQUIRED" );
			}
		}
		else
		{
			bool isAvailable = true;
			bool canSkipCooldown = missionStatus.CanSkipCooldown();
			bool hasStarted = missionStatus.HasStarted();
			bool canClaim = missionStatus.CanClaim();
			bool hasExpired = missionStatus.HasExpired();

			string titleText = string.Empty;
			
			com.torvinex.wolf.config.DispatchMission missionData = missionStatus.Mission;
			if (missionData == null)
			{
				//This is where the "SEARCHING" slots are set up

				if (canSkipCooldown)
				{
					//User can skip cooldown to bring in new mission
					titleText = Lang.Tran("dispatch-mission-searching", "Searching For Mission");
				}
				
				// While searching, the countdown runs to the end of the cooldown, and the resource
				// button pays to skip it.
				finishTime = missionStatus.GetCooldownCompleteTime();

				if (timer != null)
				{
					timer.OnFinished += RefreshItem;
					timer.SetTargetTime(finishTime);
				}
				
				SetUpResourceButton(SkipCooldownClicked);

				GameObjectUtils.SetActiveIfExists(timer, true);

				GameObjectUtils.SetActiveIfExists(scanningAnimation, true);
			}
			else
			{
				titleText = Lang.Tran(missionData.name);
				
				//This is where regular missions are set up

				GameObjectUtils.SetActiveIfExists(missionFrame, true);

				// The mission artwork is hidden once the mission can be claimed or has expired.
				if (!canClaim && !hasExpired)
				{
					GameObjectUtils.SetActiveIfExists(missionImage, true);
					if (missionImage)
					{
						ResourceLoader.Instance.LoadInto(missionImage, missionData.image);
					}
				}

				// The timer shows only while the mission is running.
				GameObjectUtils.SetActiveIfExists(timer, hasStarted && !canClaim);

				if (hasStarted)
				{
					if (!canClaim)
					{
						//Mission is in progress state
						GameObjectUtils.SetActiveIfExists(inProgressAnimation, true);
						finishTime = missionStatus.GetMissionCompleteTime();

						if (timer != null)
						{
							timer.OnFinished += RefreshItem;
							timer.SetTargetTime(finishTime);
						}

						SetUpResourceButton(SkipMissionClicked);
					}
					else
					{
						//Mission is complete state
						if (missionStatusLabel != null)
						{
							missionStatusLabel.text = Lang.Tran("dispatch-mission-complete", "MISSION COMPLETE");
							missionStatusLabel.gameObject.SetActive(true);
						}
						SetUpRegularButton(string.Empty, string.Empty, Lang.Tran("dispatch-mission-claim", "CLAIM"), ClaimClicked);
						
						// Declared outside the loop so that afterwards it equals the reward count,
						// which is the index of the next free widget. For example, with 2 rewards
						// and 4 widgets, widgets 0 and 1 show the rewards and widget 2 shows the
						// XP. Rewards beyond the number of widgets are not shown.
						int rewardIndex = 0;
						
						for (rewardIndex = 0; rewardIndex < missionData.rewards.Count; rewardIndex++)
						{
							if (rewardIndex < rewards.Length)
							{
								var rewardInfo = rewards[rewardIndex];
								if (rewardInfo != null)
								{
									var reward = missionData.rewards[rewardIndex];
									if (reward.baseRewardTO != null)
									{
										rewardInfo.Setup(reward.baseRewardTO, 1);
									}
									rewardInfo.gameObject.SetActive(true);
								}
							}
						}

						// XP is shown only if a widget is left over after the item rewards.
						if (missionData.xpRewardPerTroop > 0 && rewardIndex < rewards.Length)
						{
							var xpInfo = rewards[rewardIndex];
							if (xpInfo != null)
							{
								var dict = new System.Collections.Generic.Dictionary<string, string>()
								{
									{ "xp", missionData.xpRewardPerTroop.ToString() },
								};
								string xpLabel = SALang.Tran("reward-info-troop-xp", dict, "+[xp] XP");
								xpInfo.SetupGeneric(Config.UIConfig.troopXpIcon, xpLabel);
								xpInfo.gameObject.SetActive(true);
							}
						}
					}
				}
				else if (hasExpired)
				{
					// An expired mission is shown as unavailable. It stays visible for
					// expiredVisibilityTime seconds, and then the coroutine expires it.
					isAvailable = false;
					if (lockedLabel != null)
					{
						if (slot != null)
						{
							lockedLabel.text = Lang.Tran("dispatch-mission-expired", "EXPIRED");
						}
					}
					startedCoroutine = DelayMissionExpiry(expiredVisibilityTime);
					Session.Instance.StartCoroutine(startedCoroutine);
				}
				else
				{
					// Only missions that can expire get the special countdown, and it calls
					// RefreshItem when it ends.
					if (missionStatus.CanExpire())
					{
						expiryTime = missionStatus.GetMissionExpiryTime();
						if (specialMissionTimer != null)
						{
							specialMissionTimer.OnFinished += RefreshItem;
							specialMissionTimer.SetTargetTime(expiryTime);
						}
					}

					// durationSeconds is truncated to whole seconds for the duration text on the
					// start button.
					TimeSpan missionDuration = new TimeSpan(0, 0, (int)missionData.durationSeconds);
					SetUpRegularButton(Lang.Tran("dispatch-mission-start", "START"),
					                   DateUtils.CreateLongTruncatedTimeSpanString(missionDuration),
					                   string.Empty,
					                   SelectClicked);
				}
			}
			if (title != null)
			{
				title.text = titleText;
			}
			if (availableSwitcher != null)
			{
				availableSwitcher.SetSwitch(isAvailable);
			}
		}
	}

	private IEnumerator DelayMissionExpiry(float delayTime)
	{
		yield return new WaitForSeconds(delayTime);

		if (missionStatus != null)
		{
			// The status is read when the delay ends, so if Setup has given the item a new status
			// by then, that status is the one expired.
			missionStatus.ExpireMission();
		}
	}

	private void StopCoroutine()
	{
		if (startedCoroutine != null)
		{
			Session.Instance.StopCoroutine(startedCoroutine);
			startedCoroutine = null;
		}
	}

	/// <summary>
	/// Text index 0 is the left text, 1 the right and 2 the middle. The handler is added, not
	/// replaced, so it depends on RefreshItem having cleared the previous one.
	/// </summary>
	private void SetUpRegularButton(string left, string right, string middle, Action OnClick)
	{
		if (regularButton != null)
		{
			regularButton.SetText(left);
			regularButton.SetText(right, 1);
			regularButton.SetText(middle, 2);
			regularButton.OnClick += ((ButtonSymbol b) => 
			{
				OnClick();
			});
			regularButton.gameObject.SetActive(true);
		}
		if (imageButton != null)
		{
			// The image tap gets the same action as the button. This still happens when
			// regularButton is missing.
			imageButton.OnClickAction += OnClick;
		}
	}
	
	private void SetUpResourceButton(Action OnClick)
	{
		if (resourceButton != null)
		{
			resourceButton.OnClick += ((ButtonSymbol b) =>
			{
				OnClick();
			});
			resourceButton.gameObject.SetActive(true);
		}

		if (imageButton != null)
		{
			// As with the regular button, the image tap mirrors the resource button's action.
			imageButton.OnClickAction += OnClick;
		}
	}
}
