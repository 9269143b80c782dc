/*
 * Base Kingdom League stage, holding the league's progress table and fixtures. Each update passes
 * through SetData or UpdateProgress, which re-sort both lists and derive DayIndex, the 0-based
 * current round. Rankings, start dates and leaderboard positions are read from the sorted data.
 * ShowMainDialog picks a dialog by stage type, using configured assets with shared defaults as
 * fallback. Subclasses for the none, waiting, in-progress and post stages override the entry
 * hooks.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class KingdomLeagueStage : ContestStageBase
{
    /// <summary>
    /// Null until server state arrives; Progresses, Fixtures and TotalRounds all return null or 0
    /// while it is null.
    /// </summary>
    private KLProgressTO data;

	public KingdomLeagueStage()
	{
	}
	
	public override com.torvinex.wolf.config.ContestType ContestType
	{ 
		get { return ContestType.KingdomLeague; }
	}
	
	public KingdomLeagueConfig KLConifg
	{
		get { return ContestTemplate != null ? ContestTemplate.contestConfig as KingdomLeagueConfig : null; }
	}
	
	public int DayIndex { get; protected set; }

    /// <summary>
    /// Data is stored and processed before the base update runs, so that update already sees sorted
    /// lists and the new DayIndex.
    /// </summary>
    public override void UpdateState(ContestTO state)
    {
        SetData(state.klProgress);
        base.UpdateState(state);
    }

    public List<KLProgressItemTO> Progresses
    {
		get { return data != null && data.klProgressItems != null ? data.klProgressItems : null; }
	}
	
    public List<FixtureListTO> Fixtures 
	{
		get { return data != null && data.fixtures != null ? data.fixtures.fixtureList : null; }
	}
	
	public int TotalRounds
	{ 
		get { return Fixtures != null ? Fixtures.Count : 0; }
	}

    protected void SetData(KLProgressTO data)
    {
        this.data = data;
        ProcessData();
    }

    /// <summary>
    /// Patches one alliance's entry in place instead of replacing the whole table. Updates for
    /// unknown alliances are only logged, and updates received before any data arrives are dropped.
    /// </summary>
    public void UpdateProgress(ContestParticipantUpdateTO updateTo)
    {
        var newProgress = updateTo.klProgress;

        Logger.InfoCh("contests", "KingdomLeague.UpdateProgress: " + updateTo.participantId + " currentRaidPoints=" + newProgress.currentRaidPoints);

        if (data == null)
            return;

        var currentProgress = Progresses != null ? Progresses.Find(p => p.alliance.id == updateTo.participantId) : null;
        if (currentProgress != null)
        {
            currentProgress.currentRaidPoints = newProgress.currentRaidPoints;
            currentProgress.matchesPlayed = newProgress.matchesPlayed;
            currentProgress.points = newProgress.points;
            currentProgress.secondsToAchieveScore = newProgress.secondsToAchieveScore;
            currentProgress.totalRaidPoints = newProgress.totalRaidPoints;
            currentProgress.wins = newProgress.wins;

            // Update fixture as well to reflect latest score.
            int currentRound = DayIndex + 1;
            if (Fixtures != null)
            {
                foreach (var fixtureList in Fixtures)
                {
                    // Look for current round.
                    if (fixtureList.round == currentRound)
                    {
                        // Update fixture score.
                        foreach (var fixture in fixtureList.fixtures)
                        {
                            if (fixture.participantId1 == updateTo.participantId)
                            {
                                fixture.score1 = newProgress.currentRaidPoints;
                                break;
                            }
                            else if (fixture.participantId2 == updateTo.participantId)
                            {
                                fixture.score2 = newProgress.currentRaidPoints;
                                break;
                            }
                        }
                        // Only one fixture list per round is expected, so the search stops at the
                        // first match.
                        break;
                    }
                }
            }

            // Re-sorts because the new wins or points can change the ranking, then tells
            // listeners.
            ProcessData();
            AnnounceChanged();
        }
        else
        {
            Logger.Warn("KingdomLeague update progress, could not find participantId " + updateTo.participantId);
        }
    }

    /// <summary>
    /// Called after every data change to keep the ordering and DayIndex in step with the data.
    /// </summary>
    private void ProcessData()
    {
        // Sort into round order
        if (Fixtures != null)
            Fixtures.Sort((a, b) => a.round - b.round);

        // Sort descending, wins > points > time taken by someone to achieve their score.
        if (Progresses != null)
        {
            Progresses.Sort((x,y) => {
                if (x.wins == y.wins)
                {
                    if (y.totalRaidPoints == x.totalRaidPoints)
                        return x.secondsToAchieveScore - y.secondsToAchieveScore;
                    return y.totalRaidPoints - x.totalRaidPoints;
                }
                return y.wins - x.wins;
            });
        }
        
        if (data != null && data.fixtures != null)
            DayIndex = Mathf.Max(0, data.fixtures.currentRound - 1);
        else
            DayIndex = 0;
    }

    public KLProgressItemTO FindProgress(string allianceId)
    {
        var progresses = Progresses;
        return (progresses != null) ? progresses.Find(p => p.alliance.id == allianceId) : null;
    }

    // Calculate round start times.
    public DateTime GetStartDateForFixtureDay(int dayIndex)
    {
        int seconds = 0;
        if (KLConifg != null && KLConifg.allianceWarConfig != null)
        {
            var template = KLConifg.allianceWarConfig;
            foreach (var stage in template.stages)
            {
                seconds += stage.envDurationSeconds.Resolve(0);
            }
        }
        return StartTime.AddSeconds(seconds * dayIndex);
    }

    /// <summary>
    /// Returns the 0-based position in the sorted table, or -1 when there is no table or the
    /// alliance is not in it.
    /// </summary>
    public int GetPositionIndex(string allianceId)
    {
        int index = -1;
        if (Progresses != null)
        {
            var prog = FindProgress(allianceId);
            if (prog != null)
            {
                index = Progresses.IndexOf(prog);
            }
        }
        return index;
    }

    /// <summary>
    /// Checks the enrolment requirements of the contest that is currently available against the
    /// session's requirement context. When they fail, it returns the predicate's short message as
    /// the reason.
    /// </summary>
    public bool CheckCanEnroll(out string failureReason)
    {
        failureReason = null;
        var context = Session.Instance.RequirementContext;
        var contest = FindAvailableContest();
        var pred = BasePredicate.Create(contest.enrollRequirements);
        if (!pred.Evaluate(context))
        {
            failureReason = pred.GetShortMessage(context);
            return false;
        }
        return true;
    }

    public virtual bool CanSendChat()
    {
        // Chat is only open once the league is running or finished and has an id.
        return (this is KingdomLeagueInProgress || this is KingdomLeaguePost) && !string.IsNullOrEmpty(Id);
    }
    
    public virtual void TryNudgeForNextRound()
    {
    }

    public override void ShowLeaderboard()
    {
        var dialogAsset = Config.UIConfig.kingdomLeagueLeaderboard;
        var prefab = ResourceLoader.Instance.Load(dialogAsset);
        if (prefab)
        {
            var go = RootUI.AddDialogPrefab<KingdomLeagueLeaderboardDialog>(prefab);
            if (go)
            {
                go.KingdomLeague = this;
            }
        }
    }

    /// <summary>
    /// Clears the stored contest of this type from the profile, because league membership belongs
    /// to the old alliance.
    /// </summary>
    public override void OnUserAllianceChange(Alliance alliance)
    {
        base.OnUserAllianceChange(alliance);
            
        Logger.InfoCh("contests", "Alliance changed reseting kingdom league");
        profile.Contests.ClearContest(ContestType);
    }

    public override void PopulateAnalyticFields(Dictionary<string, string> dict)
    {
        base.PopulateAnalyticFields(dict);
        if (dict != null && profile.Alliance != null)
        {
            dict["pv_league_level"] = profile.Alliance.Info.LeagueLevel.ToString();
            // The league id comes from the profile's current Kingdom League record, not from this
            // stage.
            if (profile != null && profile.Contests != null && profile.Contests.KingdomLeague != null)
            {
                dict["pv_league_id"] = profile.Contests.KingdomLeague.Id;
            }
        }
    }

    public override GameObject ShowMainDialog()
    {
        var uiConfig = Config.UIConfig;
        var defaultUIConfig = Config.SharedBaked.uiConfig;

        UnityAsset asset = null;

        // With no stage, or in the none or finished stage, the inactive dialog is shown only when
        // a contest can be joined. Otherwise nothing is shown.
        if (StageTemplate == null || StageTemplate.type == ContestStageType.ContestStageNone  || StageTemplate.type == ContestStageType.ContestStageFinished)
        {
            if (FindAvailableContest() != null)
                asset = uiConfig.kingdomLeagueInactiveDialog ?? defaultUIConfig.kingdomLeagueInactiveDialog;
        }
        else if (StageTemplate.type == ContestStageType.ContestStageWaiting)
            asset = uiConfig.kingdomLeagueWaitingDialog ?? defaultUIConfig.kingdomLeagueWaitingDialog;
        else if (StageTemplate.type == ContestStageType.ContestStageInProgress)
            asset = uiConfig.kingdomLeagueInprogressDialog ?? defaultUIConfig.kingdomLeagueInprogressDialog;
        else if (StageTemplate.type == ContestStageType.ContestStagePost)
            asset = uiConfig.kingdomLeaguePostDialog ?? defaultUIConfig.kingdomLeaguePostDialog;

        if (asset != null)
        {
            var prefab = ResourceLoader.Instance.Load(asset);
            if (prefab)
            {
                var go = RootUI.AddDialogPrefab(prefab);
                // Tells the dialog which contest type it is showing.
                go.GetComponent<ContestDialog>().ContestType = ContestType;
                return go;
            }
        }
        // Null when no asset applies or the prefab could not be loaded.
        return null;
    }

    protected override void ExecuteStartContestCommand(ContestTemplate contest)
    {
        comms.StartKingdomLeagueCommand.StartCoroutine(contest);
    }
}
