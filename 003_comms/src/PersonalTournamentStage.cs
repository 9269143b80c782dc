/*
 * Base personal tournament stage, holding the player ranking list. It is replaced from server
 * state on transitions and updates, or patched per player by UpdatePlayerProgress. After each
 * change it is re-sorted by points, then fights remaining, then time taken. Subclasses use the
 * sorted list for battle scoring, the finished dialog and analytics.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class PersonalTournamentStage : ContestStageBase
{
	public PersonalTournamentStage()
	{
	}
	
	public override com.torvinex.wolf.config.ContestType ContestType
	{ 
		get { return ContestType.PersonalTournament; }
	}
	
	public PersonalTournamentConfig Confg
	{
		get { return ContestTemplate != null ? ContestTemplate.contestConfig as PersonalTournamentConfig : null; }
	}

    /// <summary>
    /// Null until server state arrives; most methods return early while it is null.
    /// </summary>
    public List<PTProgressItemTO> Progresses { get; protected set; }

    // Called before OnStateEnteredLive but after SetState is called so we 
    // have the data for our current state.
    public override void TransitionLiveFrom(ContestStageBase previousStage, ContestTO state=null)
    {
        if (state != null && state.ptProgress != null)
        {
            Progresses = state.ptProgress.ptProgressItems;
        }
        base.TransitionLiveFrom (previousStage, state);
    }

    // Called when we receive an event update.  PT not sent a lots of them!
    public override void UpdateState(ContestTO state)
    {
        // Note state can be null if server sends us something crazy!
        if (state != null && state.ptProgress != null)
        {
            Progresses = state.ptProgress.ptProgressItems;
        }
        // Sorts even when the state had no progress, so the existing list stays ordered.
        SortProgresses();
        base.UpdateState(state);
    }

    /// <summary>
    /// Ranks more points first, then more fights left, then an earlier score. For example, two
    /// players on 100 points with 2 and 0 fights left are ranked with the first one higher.
    /// </summary>
    public void SortProgresses()
    {
        if (Progresses == null)
            return;

        Progresses.Sort((x, y) =>
            {
                if (x.points == y.points)
                {
                    if (y.fightsRemaining == x.fightsRemaining)
                        return x.secondsToAchieveScore - y.secondsToAchieveScore;
                    return y.fightsRemaining - x.fightsRemaining;
                }
                return y.points - x.points;
            });
    }
    
    public PTProgressItemTO FindPlayerProgress(string clide)
    {
        if (Progresses == null)
            return null;
        // Entries without a player or profile are skipped and never match.
        return Progresses.Find(p => p.player != null && p.player.profile != null && p.player.profile.clide == clide);
    }
    
    public void UpdatePlayerProgress(ContestParticipantUpdateTO updateTo)
    {
        if (Progresses == null)
            return;

        var playerProgress = FindPlayerProgress(updateTo.participantId);
        // A player not yet in the table is added, but only when the update carries player details
        // and the config is loaded.
        if (playerProgress == null && updateTo.ptProgress.player != null && Confg != null)
        {
            playerProgress = new PTProgressItemTO
            {
                fightsRemaining = Confg.fightsForScoring,
                player = updateTo.ptProgress.player,
                points = updateTo.ptProgress.points
            };
            Progresses.Add(playerProgress);
        }
        
        if (playerProgress != null)
        {
            // These values from the update overwrite any seeded values, including for an entry
            // just created.
            playerProgress.points = updateTo.ptProgress.points;
            playerProgress.fightsRemaining = updateTo.ptProgress.fightsRemaining;
            playerProgress.secondsToAchieveScore = updateTo.ptProgress.secondsToAchieveScore;
            SortProgresses();
            AnnounceChanged();
        }
    }

    public override void ShowLeaderboard()
    {
        var dialogAsset = Confg.leaderboardDialog;
        var prefab = ResourceLoader.Instance.Load(dialogAsset);
        if (prefab)
        {
            var go = RootUI.AddDialogPrefab<PersonalTLeaderboardDialog>(prefab);
            if (go)
            {
                go.Tournament = this;
            }
        }
    }

    public override void PopulateAnalyticFields(Dictionary<string, string> dict)
    {
        base.PopulateAnalyticFields(dict);
        if (dict != null && Progresses != null)
        {
            var playerProgress = FindPlayerProgress(Session.Instance.Profile.Clide);
            if (playerProgress != null)
            {
                dict["pv_contest_score"] = playerProgress.points.ToString();
                var pos = Progresses.IndexOf(playerProgress);
                // Rank is the 1-based position in the sorted list.
                dict["pv_contest_rank"] = (pos + 1).ToString();
            }
            dict["pv_contest_total_player"] = Progresses.Count.ToString();
            dict["pv_league_level"] = profile.Info.LeagueLevel.ToString();
        }
    }

    public virtual bool CanSendChat()
    {
        // Chat is only open during and after the tournament, and only once it has an id.
        return  (this is PersonalTournamentInProgress || this is PersonalTournamentPost) && !string.IsNullOrEmpty(Id);
    }


    protected override void ExecuteStartContestCommand(ContestTemplate contest)
    {
        comms.StartPersonalTournamentCommand.StartCoroutine(contest);
    }
}
