/*
 * Holds one stage handler per contest type and swaps them as server contest states arrive. Each
 * incoming state is matched to its template and stage. If the current handler can handle that
 * stage, it keeps the state. Otherwise a new handler replaces it and either transitions live from
 * the old one or just loads the state, and then StageChanged fires. Alliance changes, poll, battle
 * and canvas events are forwarded to every stored handler.
 */
using com.torvinex.wolf.model;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using System;
using System.Linq;

public class UserContests : PlayerComponent
{
	private Alliance alliance;
	private ContestStage _noneStageTemplate;
	/// <summary>
	/// Handlers are created lazily by Get and replaced by UpdateState and ClearContest; only stored
	/// handlers receive forwarded events.
	/// </summary>
	private Dictionary<ContestType, ContestStageBase> stagesByType = new Dictionary<ContestType, ContestStageBase>();

	public UserContests()
	{
	}

	public event Action<ContestType> StageChanged;

	public override void SetParent(PlayerProfile profile)
	{
		base.SetParent(profile);
		// The alliance is captured here so that HandleAllianceMembershipChanged can tell a real
		// change from a repeated event.
		this.alliance = this.Profile.Alliance;
		profile.AllianceMembershipChanged += HandleAllianceMembershipChanged;

		// default elite mode to None stage
		Get(ContestType.EliteMode);
	}

	public ContestStageBase Get(ContestType type)
	{
		if (!stagesByType.ContainsKey(type))
		{
			// A missing type is filled with whatever handler ContestHandlersMapping builds for the
			// shared None stage template.
			stagesByType[type] = ContestHandlersMapping.Create(this, type, this.NoneStageTemplate);
		}
		return stagesByType[type];
	}

	public WarContestStage War
	{
		get
		{
			// These typed accessors use as, so they return null when the stored handler is of
			// another class.
			return Get(ContestType.War) as WarContestStage;
		}
	}

	public PersonalTournamentStage PersonalTournament
	{
		get
		{
			return Get(ContestType.PersonalTournament) as PersonalTournamentStage;
		}
	}

	public KingdomLeagueStage KingdomLeague
	{
		get
		{
			return Get(ContestType.KingdomLeague) as KingdomLeagueStage;
		}
	}

	public EliteModeStage EliteMode {
		get {
			return Get (ContestType.EliteMode) as EliteModeStage;
		}
	}

	/// <summary>
	/// Loads and prepares the various Stage Handlers based on what contests we have in memory.
	/// </summary>
	/// <param name="contests">Contests.</param>
	public void PopulateFromTOs(List<ContestTO> contests)
	{
		// When both a kingdom league and a war contest are present, the league state is moved to
		// the front so it is processed first; e.g. [War, League] becomes [League, War]. The
		// caller's list is changed in place.
		var expedition = FindContestType(contests, ContestType.KingdomLeague);
		if (expedition != null)
		{
			var war = FindContestType(contests, ContestType.War);
			if (war != null)
			{
				contests.Remove(expedition);
				contests.Insert(0, expedition);
			}
		}
		foreach (var contest in contests)
		{
			// The Load period swaps handlers without live transitions.
			UpdateState(contest, ContestStateUpdatePeriod.Load);
		}
	}

	private ContestTO FindContestType(List<ContestTO> contests, ContestType type)
	{
		return contests.Find(c =>
		{
			var template = Config.Shared.GetContestById(c.contestTemplateId);
			return template != null && template.type == type;
		});
	}
	
	public void UpdateState(ContestTO state, ContestStateUpdatePeriod period)
	{
		if (state == null)
		{
			return;
		}

		ContestStage targetStage = null;
		var contestTemplate = Config.Shared.GetContestById(state.contestTemplateId);
		if (contestTemplate != null)
		{
			var found = contestTemplate.stages.Find(s => s.id == state.contestStage);
			if (found != null)
			{
				targetStage = found;
			}
			else
			{
				// An unknown stage id is logged but not fatal, and the state falls back to the
				// None stage below; an unknown template stops processing.
				Logger.ErrorCh("contests", "Contest stage id " + state.contestStage + " for " + contestTemplate.id + " does not exist...");
			}
		}
		else
		{
			Logger.ErrorCh("contests", "Contest id " + state.contestTemplateId + " does not exist...");
			return;
		}

		var contestType = contestTemplate.type;
		if (contestType == ContestType.ContestTypeUnknown)
		{
			return;
		}
		targetStage = targetStage ?? this.NoneStageTemplate;

		var curState = Get(contestType);
		// By default CanHandleStage compares stage references, which is why the None template is
		// one cached instance.
		if (curState.CanHandleStage(targetStage))
		{
			Logger.InfoCh("contests", "UpdateState for" + contestType + "@" + targetStage.id + ": continue current stage handler: " + curState);
			curState.UpdateState(state);
		}
		else
		{
			var prevState = curState;
			curState = ContestHandlersMapping.Create(this, contestType, targetStage, contestTemplate);
			// If no handler class fits, the old handler stays and no event fires.
			if (curState == null)
			{
				return;
			}
			// The new handler is stored before it transitions, so anything calling Get during the
			// transition sees it.
			stagesByType[contestType] = curState;
			Logger.InfoCh("contests", "UpdateState for" + contestType + "@" + targetStage.id + ": new stage handler: " + curState + " from " + prevState);
			if (period == ContestStateUpdatePeriod.Live)
			{
				// Live transitions let the old handler raise TransitionedOut; loads only apply the
				// state.
				curState.TransitionLiveFrom(prevState, state);
			}
			else
			{
				curState.UpdateState(state);
			}
			if (StageChanged != null)
			{
				StageChanged(contestType);
			}
		}
	}

	public void ClearContest(ContestType contestType)
	{
		var targetStage = this.NoneStageTemplate;
		var prevState = Get(contestType);
		if (!prevState.CanHandleStage(targetStage))
		{
			Logger.InfoCh("contests", "Clear contest for" + contestType);
			// No state or template is passed, so TransitionLiveFrom skips UpdateState.
			var curState = ContestHandlersMapping.Create(this, contestType, targetStage);
			stagesByType[contestType] = curState;
			curState.TransitionLiveFrom(prevState);
			if (StageChanged != null)
			{
				StageChanged(contestType);
			}
		}
	}

	public void StateEnteredPreSync(ContestTO pastState)
	{
		var contestTemplate = Config.Shared.GetContestById(pastState.contestTemplateId);
		if (contestTemplate != null)
		{
			var type = contestTemplate.type;
			if (type == ContestType.ContestTypeUnknown)
			{
				return;
			}

			var curStage = contestTemplate.stages.Find(s => s.id == pastState.contestStage);
			if (curStage != null)
			{
				// This handler is temporary: it is never stored in stagesByType and exists only to
				// run the past-stage side effects.
				var curState = ContestHandlersMapping.Create(this, contestTemplate.type, curStage, contestTemplate);
				if (curState != null)
				{
					Logger.InfoCh("contests", "Contest stage entered per sync: " + contestTemplate.type.ToString() + " id:" + curStage.id + " handler: " + curState.GetType());
					curState.StateEnteredPreSync(pastState);
				}
			}
		}
	}

	private ContestStage NoneStageTemplate
	{
		get
		{
			// It is built once so that every None-stage handler shares the same ContestStage
			// reference.
			if (_noneStageTemplate == null)
			{
				_noneStageTemplate = new ContestStage(Config.Shared,
					new ContestStageTO { type = ContestStageType.ContestStageNone }
				);
			}
			return _noneStageTemplate;
		}
	}

	private void HandleAllianceMembershipChanged()
	{
		// Only a changed alliance reference is forwarded; the field is updated first so that
		// handlers receive the new alliance.
		if (this.Profile.Alliance != this.alliance)
		{
			this.alliance = this.Profile.Alliance;
			ForEachContest((stage) => stage.OnUserAllianceChange(alliance));
		}
	}

	public void OnPrePollNotification()
	{
		ForEachContest((stage) => stage.OnPrePollNotification());
	}

	public void OnBattleFinished(TileWorld world)
	{
		this.ForEachContest(stage => stage.OnBattleFinished(world));
	}

	public void PopulateCanvasDisplays(UIWidget area)
	{
		this.ForEachContest((stage) => stage.PopulateCanvasDisplay(area));
	}

	private void ForEachContest(Action<ContestStageBase> handler)
	{
		// A copy is iterated so that handlers which replace entries in stagesByType during the
		// callback do not disturb the loop.
		foreach (var contest in new List<ContestStageBase>(stagesByType.Values))
		{
			handler(contest);
		}
	}
}
