using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Every given contest is a series of stages.
/// Some stages are common to different template contests.
/// 
/// A Stage Handler is a class that handles a specific stage in its entirety.
/// Every contest may have one or more stages, and every stage may arise from a different template contest.
/// The current state of the user is described by a ContestTO, which contains the current stage ID and the start time of that stage.
/// From that state, the user must transition to the next ContestTO state by way of its end time or the success or failure of a previous stage.
/// 
/// The "UserContests" class is the source-of-truth for what the ContestTO will be, as this is shared among all stage handlers that belong to that contest.
/// When the state is updated by a sync, UserContests will inform the active stage handler.
/// </summary>
public abstract class ContestStageBase
{	
	/// <summary>
	/// Set by Prep before any other member is used; the profile is the parent's profile cast to
	/// UserProfile.
	/// </summary>
	protected UserContests contests;
	protected UserProfile profile;

	public event Action Changed;
	public event Action<ContestStageBase> TransitionedOut;

	public string Id { get; protected set; }
	public ContestTemplate ContestTemplate { get; private set; }
	public ContestStage StageTemplate { get; private set; }
	public DateTime StartTime = DateTime.MinValue;
	public DateTime ExpireTime = DateTime.MinValue;

	public bool HasExpireTime
	{
		get
		{
			// DateTime.MinValue is the sentinel for "no expiry", so a stage with no configured
			// duration never counts as expired.
			return ExpireTime != DateTime.MinValue;
		}
	}

	public bool HaveNudged { get; private set; }
	public bool UserHaveSeen = false;

	protected ContestStageBase ()
	{
	}

	public abstract ContestType ContestType { get; }

	public virtual void Prep(UserContests contests, ContestTemplate contestTemplate, ContestStage stageTemplate)
	{
		this.contests = contests;
		this.profile = contests.Profile as UserProfile;
		this.ContestTemplate = contestTemplate;
		this.StageTemplate = stageTemplate;
	}

	/// <summary>
	/// A null state is ignored and leaves Id, times and listeners untouched.
	/// </summary>
	public virtual void UpdateState(ContestTO state)
	{
		if (state == null) {
			return;
		}

		this.Id = state.id;

		// A zero or negative start time leaves StartTime as it was but still clears the expiry.
		if (state.stageStartTime > 0) {
			StartTime = DateUtils.UnixTimeStampToDateTime (state.stageStartTime);
			// ExpireTime is StartTime plus the stage duration, e.g. a start at 12:00 with 3600
			// seconds expires at 13:00.
			if (ConfigUtils.Resolve(StageTemplate.envDurationSeconds, 0) > 0) {
				ExpireTime = StartTime.AddSeconds(ConfigUtils.Resolve(StageTemplate.envDurationSeconds, 0));
			} else {
				ExpireTime = DateTime.MinValue;
			}
		} else {
			ExpireTime = DateTime.MinValue;
		}

		AnnounceChanged();
	}

	/// <summary>
	/// This is called before messages with our contest ID are added to the pendingMessages list. The purpose of this is to create
	/// FGP for the stage states that were either finished in the past, or are "terminal stages", i.e. post stage only has one thing to do.
	/// </summary>
	/// <param name="pastState">Past state.</param>
	public virtual void StateEnteredPreSync(ContestTO pastState)
	{
	}

	protected virtual void StateEnteredLive(ContestTO state = null)
	{
	}

	public virtual void TransitionLiveFrom(ContestStageBase previousStage, ContestTO state = null)
	{
		if (state != null)
		{
			UpdateState(state);
		}

		// The new stage enters live before the previous stage fires TransitionedOut, so listeners
		// of the old stage already see the new one set up.
		StateEnteredLive(state);

		if (previousStage != null)
		{
			previousStage.OnTransitionedLiveTo(this);
		}
	}

	protected virtual void OnTransitionedLiveTo(ContestStageBase newStage)
	{
		if (TransitionedOut != null)
		{
			TransitionedOut.Invoke(newStage);
		}
	}

	protected void AnnounceChanged()
	{
		if (Changed != null)
		{
			Changed.Invoke();
		}
	}

	public bool IsExpired()
	{
		// Compares against server time rather than the device clock.
		return HasExpireTime && ServerTime.Instance.GetCurrentTime() >= ExpireTime;
	}

	public TimeSpan GetTimeSince()
	{
		return ServerTime.Instance.GetCurrentTime() - StartTime;
	}

	public TimeSpan GetTimeToExpire()
	{
		// Goes negative once expired; with no expiry it is measured from DateTime.MinValue and is
		// hugely negative.
		return ExpireTime - ServerTime.Instance.GetCurrentTime();
	}

	protected bool IsStageExpired(ContestTO state)
	{
		// The start time here is in milliseconds, so the duration is scaled by 1000 before
		// converting, e.g. 1000 + 60 * 1000 = 61000 ms.
		var curState = state.stageStartTime;
		// Unlike IsExpired, this checks an arbitrary state against its own stage config, not this
		// handler's stage.
		var curStageConfig = ContestTemplate.stages.Find((s) => s.id == state.contestStage);
		if (curStageConfig != null)
		{
			var expSecs = ConfigUtils.Resolve(curStageConfig.envDurationSeconds, 0);
			if (expSecs > 0)
			{
				var expirationTimestamp = DateUtils.UnixTimeStampToDateTime(curState + expSecs * 1000);

				return ServerTime.Instance.GetCurrentTime() >= expirationTimestamp;
			}
		}

		return false;
	}

	protected string GetLangKey()
	{
		return this.ContestTemplate != null ? this.ContestTemplate.type.ToString().ToLower() : string.Empty;
	}


	public virtual void OnPrePollNotification()
	{
		TryNudgeForNextStage();
	}

	/// <summary>
	/// Only one nudge is sent per handler instance; HaveNudged is never reset here, so a fresh
	/// handler is needed to nudge again.
	/// </summary>
	public virtual bool TryNudgeForNextStage()
	{
		if (IsExpired() && !HaveNudged)
		{
			HaveNudged = true;
			// Because the stage has expired, the logged time to expire is negative.
			Logger.InfoCh("contests", "Nudging contest: " + ContestTemplate.id + "@" + StageTemplate.id + ": " + Id + " expiredFor: " + GetTimeToExpire());
			NudgeContestCommand.CreateAndEnqueue(Id, ContestTemplate, StageTemplate);
			return true;
		}

		return false;
	}

	public virtual bool IsWaitingActiveOrPost () {
		return StageTemplate != null && StageTemplate.type != ContestStageType.ContestStageNone && StageTemplate.type != ContestStageType.ContestStageFinished;
	}

	public virtual bool IsInProgress() 
	{
		return StageTemplate != null && 
			StageTemplate.type == ContestStageType.ContestStageInProgress;
	}

	/// <summary>
	/// The tap on announce banner.
	/// </summary>
	/// <returns>The dialog that was shown, or <c>null</c> if no-op.</returns>
	public virtual GameObject ShowMainDialog()
	{
		var contest = this.FindAvailableContest();
		if (contest != null && contest.mainDialogPrefab != null)
		{
			var asset = ResourceLoader.Instance.Load(contest.mainDialogPrefab);
			if (asset)
			{
				var go = RootUI.AddDialogPrefab(asset);
				go.GetComponent<ContestDialog>().ContestType = ContestType;
				return go;
			}
		}

		return null;
	}

	public virtual void ShowLeaderboard()
	{
	}

	public virtual bool CanStartContest()
	{
		return false;
	}

	/// <summary>
	/// Informs the server we are starting this contest.
	/// </summary>
	public virtual void StartContest()
	{
		var contest = this.FindAvailableContest();
		if (contest != null && this.CanStartContest())
		{
			// The start command is sent only when the enroll requirements succeed; the callback
			// may run later than this method returns.
			Requirements.Act(contest.enrollRequirements, (RequirementActionResult result) =>
			{
				if (result.Success)
				{
					this.ExecuteStartContestCommand(contest);
					// Runs straight after the command is queued, so subclasses can block a second
					// sign-up before the server replies.
					this.OnContestStartSent(contest);
				}
			});
		}
	}

	protected virtual void ExecuteStartContestCommand(ContestTemplate contest)
	{
	}

	protected virtual void OnContestStartSent(ContestTemplate contest)
	{
	}

	public virtual UnityAsset GetUiPanelAsset()
	{
		return StageTemplate != null ? StageTemplate.uiPanel : null;
	}

	/// <summary>
	/// Loads the UI panel for this stage instance.
	/// </summary>
	public virtual GameObject LoadUiPanelInto(GameObject target)
	{
		var asset = this.GetUiPanelAsset();
		return asset != null ? ResourceLoader.Instance.LoadUIPrefabInto(target, asset) : null;
	}

	/// <summary>
	/// Populates the canvas display with any UI specific to this contest type.
	/// Implementing instances are expected to handle the Show/Hide and animation themselves.
	/// </summary>
	/// <returns><c>true</c> if showing now.</returns>
	public virtual bool PopulateCanvasDisplay(UIWidget area)
	{
		// StageTemplate must be non-null here, unlike most other members, which check for null.
		if (StageTemplate.canvasHudPanel != null)
		{
			var instance = ResourceLoader.Instance.LoadUIPrefabInto(area.gameObject, StageTemplate.canvasHudPanel);
			return instance != null;
		}

		return false;
	}

	public virtual void OnUserAllianceChange(Alliance alliance)
	{
	}

	public virtual void OnBattleFinished(TileWorld world)
	{
	}

	public ContestStage FindStage(ContestStageType stage)
	{
		return this.ContestTemplate.stages.Find(s => s.type == stage);
	}

	/// <summary>
	/// Gets the rewards for position. The position index is zero-based.
	/// </summary>
	/// <param name="positionIndex">Rank position.</param>
	public List<BaseReward> GetRewardsForPosition(int positionIndex)
	{
		// Reward ranks are one-based and inclusive at both ends, e.g. index 0 is rank 1 and
		// matches a reward with minRank 1 and maxRank 1.
		int rank = positionIndex + 1;
		// Throws if the contest has no SUCCESSFUL stage, since FindStage then returns null.
		return FindStage(ContestStageType.ContestStageInProgress).stageSuccessfulRewards.FindAll(r => rank >= r.minRank && rank <= r.maxRank);
	}

	public virtual bool CanHandleStage(ContestStage targetStage)
	{
		return StageTemplate == targetStage;
	}

	/// <summary>
	/// Finds the available contest that this stage handler corresponds to. Defaults to no stage.
	/// </summary>
	/// <returns>The available contest.</returns>
	public virtual ContestTemplate FindAvailableContest()
	{
		// A handler in a real stage answers with its own contest; only the NONE and TERMINATED
		// stages search the config.
		if (IsWaitingActiveOrPost() && ContestTemplate != null) {
			return ContestTemplate;
		}

		ContestType contestType = this.ContestType;
		var ctx = Session.Instance.RequirementContext;
		// Returns the first configured contest of this type whose display requirements pass, or
		// one with no display requirements.
		return Config.Shared.contests.FirstOrDefault(c =>
			{
				var displayPredicate = BasePredicate.Create(c.displayRequirements);
				return c.type == contestType &&
				(displayPredicate == null || displayPredicate.Evaluate(ctx));
			});
	}
	
	public void SendAnalytic(string eventName, Dictionary<string, string> extraParams = null)
	{
		if (extraParams == null) 
		{
			extraParams = new Dictionary<string, string>();
		}
		PopulateAnalyticFields(extraParams);
		Analytics.TrackEvent(eventName, extraParams);
	}
	
	public virtual void PopulateAnalyticFields(Dictionary<string, string> dict)
	{
		if (dict == null || StageTemplate == null || ContestTemplate == null)
		{
			return;
		}

		dict["pv_contest"] = this.ContestTemplate.id;
		dict["pv_contest_type"] = this.ContestTemplate.type.ToString();				
		dict["pv_contest_phase"] = this.StageTemplate.type.ToString();

		double secondsRemaining = GetTimeToExpire().TotalSeconds;
		
		// Remaining time is recorded only while it is positive.
		if (secondsRemaining > 0f)
		{
			dict["pv_contest_phase_time_remaining"] = secondsRemaining.ToString();
		}
		
		if(this.StageTemplate.type == ContestStageType.ContestStageInProgress)
		{
			dict["pv_contest_start_ts"] = this.StartTime.ToString();
			dict["pv_contest_end_ts"] = this.ExpireTime.ToString();
		}
	} 
}
