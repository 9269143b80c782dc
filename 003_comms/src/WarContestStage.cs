
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

using System;
using System.Collections.Generic;
using UnityEngine;

// Base class for all war contest stages
public abstract class WarContestStage : ContestStageBase
{
    protected KingdomLeagueStage KingdomLeague { get { return contests.KingdomLeague; } }
    protected WarContestStage War { get { return contests.War; } }

    // Updated by current state of contest
    protected List<WarProgressItemTO> WarProgresses;

    // Called when `WarProgresses` list is updated
    public event Action ProgressUpdated;

    // Contest config as AllianceWarConfig
    public AllianceWarConfig WarConfig
    {
        // Null when there is no template or when its config is not an AllianceWarConfig.
        get { return ContestTemplate != null ? ContestTemplate.contestConfig as AllianceWarConfig : null; }
    }
    
    // Contest type accessor
    public override ContestType ContestType
    {
        get { return ContestType.War; }
    }
    
    public override void TransitionLiveFrom(ContestStageBase previousStage, ContestTO state = null)
    {
        // A state without war progress keeps the previous list rather than clearing it. The list
        // is set before the base call so handlers run by the base see the new progress.
        if (state != null && state.warProgress != null)
            WarProgresses = state.warProgress.warProgressItems;
        base.TransitionLiveFrom(previousStage, state);
    }

    public override void UpdateState(ContestTO state)
    {
        if (state != null && state.warProgress != null)
            WarProgresses = state.warProgress.warProgressItems;
        base.UpdateState(state);
    }

    // Takes the war's progress as the server reports it (GetWarProgressCommand)
    public void UpdateProgress(List<WarProgressItemTO> progress)
    {
        WarProgresses = progress;
        if (ProgressUpdated != null)
            ProgressUpdated();
    }

    // Returns our progress
    public WarProgressItemTO GetProgressOfAlliance(string allianceId)
    {
        // Null until progress has arrived or when the alliance is not listed; matches on
        // alliance.id.
        return WarProgresses != null ? WarProgresses.Find(m => m.alliance.id == allianceId) : null;
    }

    // Accumulated points for `allianceId` within this war
    public int GetAlliancePoints(string allianceId)
    {
        WarProgressItemTO progress = GetProgressOfAlliance(allianceId);
        // An unknown alliance reports 0, the same as an alliance with no points.
        return progress != null ? progress.points : 0;
    }
    
    // Returns the rival alliance if we belong in a war
    public Alliance GetRivalAlliance()
    {
        if (profile.Alliance == null || WarProgresses == null)
            return null;

        string myallianceid = profile.Alliance.Id;
        // Takes the first entry whose alliance is not ours, so with more than two entries only one
        // rival is returned.
        WarProgressItemTO progress = WarProgresses.Find(p=>p.alliance.id != myallianceid);
        return progress != null ? Session.Instance.Alliances.PopulateFromTO(progress.alliance, true) : null;
    }

    // returns the alliance with the most war points
    public Alliance GetWinningAlliance()
    {
        if (WarProgresses != null && WarProgresses.Count > 0)
        {
            // Sorting a copy leaves the order of the shared WarProgresses list untouched.
            var progresses = new List<WarProgressItemTO>(WarProgresses);
            // sort the list with the highest first
            progresses.Sort( (x, y) => 
                {
                    // if value is the same, then prefer shortest time 
                    if (x.points == y.points)
                        return (int)(x.lastScoreChangeTS - y.lastScoreChangeTS);
                    // if values are different, then prefer highest score
                    return y.points - x.points; // (higher scores first)
                });
                
            // After the sort, ties on points go to the earlier lastScoreChangeTS. For example, if
            // both have 50 points and changed at 100 and 200, the one at 100 comes first.
            WarProgressItemTO winning = progresses[0];
            // A leader below minScoreRequired means no winner. For example, with a minimum of 10,
            // a top score of 8 returns null.
            if (winning.points < ContestTemplate.minScoreRequired)
                winning = null;
            
            return winning != null ? Session.Instance.Alliances.PopulateFromTO(winning.alliance, true) : null;
        }
        return null;
    }
    
    // Finds a war node by id, searches all alliances
    public WarNodeTO FindNode(string nodeId)
    {
        if (WarProgresses != null)
        {
            foreach (WarProgressItemTO progress in WarProgresses)
            {
                // Returns the first match in list order across all alliances.
                WarNodeTO node = progress.nodes.Find(n=>n.nodeId == nodeId);
                if (node != null)
                    return node;
            }
        }
        return null;
    }
    
    // number of nodes in the war, for our alliance.
    public int GetNumberOfNodes()
    {
        // Counts nodes for our own alliance only; 0 when it has no progress entry.
        WarProgressItemTO progress = GetProgressOfAlliance(Session.Instance.MyAlliance.Id);
        int count = 0;
        if (progress != null)
        {
            count = progress.nodes.Count;
        }
        return count;
    }
    
    // Returns the player count at a particular node
    public int GetPlayerCountAtNode(WarNodeTO node)
    {
        if (WarProgresses == null)
            return 0;

        int count = 0;
        foreach (WarProgressItemTO progress in WarProgresses)
        {
            // A player's wins is the index of the node they are currently at. With 2 wins, a
            // player stands at the third node.
            int nodeindex = progress.nodes.FindIndex( n=>n.nodeId == node.nodeId );
            if (nodeindex >= 0)
            {
                foreach (WarPlayerProgressTO p in progress.playerProgress)
                {
                    if (p.wins == nodeindex)
                        count++;
                }
                // Only the first alliance whose nodes contain this node is counted.
                break;
            }
        }
        
        return count;
    }
    
    // Returns names of players at a node
    public List<string> GetPlayerNamesAtNode(WarNodeTO node)
    {
        List<string> names = new List<string>();
        if (WarProgresses == null) 
            return names;

        foreach (WarProgressItemTO progress in WarProgresses)
        {
            int nodeindex = progress.nodes.FindIndex( n=>n.nodeId == node.nodeId );
            if (nodeindex >= 0)
            {
                foreach (WarPlayerProgressTO p in progress.playerProgress)
                {
                    if (p.wins == nodeindex)
                        names.Add(p.name);
                }
                break;
            }
        }
        
        return names;
    }
  
    // Returns state of players at a node
    public List<WarPlayerProgressTO> GetPlayerProgressAtNode(WarNodeTO node)
    {
        List<WarPlayerProgressTO> players = new List<WarPlayerProgressTO>();
        if (WarProgresses == null || node == null) 
            return players;

        foreach (WarProgressItemTO progress in WarProgresses)
        {
            int nodeindex = progress.nodes.FindIndex( n=>n.nodeId == node.nodeId );
            if (nodeindex >= 0)
            {
                foreach (WarPlayerProgressTO p in progress.playerProgress)
                {
                    if (p.wins == nodeindex)
                        players.Add(p);
                }
                break;
            }
        }
        
        return players;
    }
  
    // Returns players who are past the last node
    public List<WarPlayerProgressTO> GetPlayersWhoFinished(WarProgressItemTO progress)
    {
        // Wins equal to the node count means every node is cleared. For example, with 5 nodes, a
        // player needs 5 wins.
        return progress.playerProgress.FindAll(a => a.wins == progress.nodes.Count);
    }

    // Returns count of players finished
    public int GetPlayerCountWhoFinished(WarProgressItemTO progress)
    {
        int finishedCount = 0;
        int nodeCount = progress.nodes.Count;
        foreach (WarPlayerProgressTO p in progress.playerProgress)
        {
            if (p.wins == nodeCount)
                finishedCount++;
        }
        return finishedCount;
    }
  
    // Returns names of players who finished
    public List<string> GetPlayerNamesWhoFinished(WarProgressItemTO progress)
    {
        List<string> names = new List<string>();

        int nodeCount = progress.nodes.Count;
        foreach (WarPlayerProgressTO p in progress.playerProgress)
        {
            if (p.wins == nodeCount)
                names.Add(p.name);
        }
        
        return names;
    }

    // Find our player progress within the war
    public WarPlayerProgressTO FindPlayerProgress(PlayerProfile profile)
    {
        // Null for players outside an alliance.
        return profile.InAlliance ? FindPlayerProgress(profile.Clide, profile.Alliance.Id) : null;
    }
    
    // Finds the player's progress state by clide and alliance id
    public WarPlayerProgressTO FindPlayerProgress(string clide, string allianceId)
    {
        WarProgressItemTO progress = GetProgressOfAlliance(allianceId);
        if (progress == null)
            return null;
        
        return progress.playerProgress.Find(p => p.clide == clide);
    }

    // Return true if the player is the one who can attack the war node.
    public virtual bool CanPlayerAttackNode(PlayerProfile profile, string nodeId)
    {
        // The base stage never allows attacks; stages that do must override this.
        return false;
    }
    
    // return true if contest state allows usage of war map
    public virtual bool CanGoToWarMap()
    {
        return false;
    }

    // Players versions of this dialog
    public override void ShowLeaderboard()
    {
        WarPlayersLeaderboard.Show(this);
    }
    
    // Updates players war-state locally for player attacking node (upon request to battle server)
    // As this is a peer to peer war, our client is the authority on what our solution is.
    public virtual void OnPlayerStartAttackNode(UserProfile profile, string nodeId)
    {
        // Without an alliance there is no progress entry to update.
        if (profile.Alliance == null) 
            return;
        
        // Morale is clamped at 0, so a player at 0 stays at 0 after attacking.
        WarPlayerProgressTO progress = FindPlayerProgress(profile.Clide, profile.Alliance.Id);
        if (progress != null)
        {
            // player expends one morale (which effects battle randomness)
            progress.morale = Math.Max(progress.morale - 1, 0);
        }
    }
    
    // from the war progress, look up the player's morale and return it
    public int GetPlayerMorale(PlayerProfile profile)
    {
        WarPlayerProgressTO progress = FindPlayerProgress(profile);
        return progress != null ? progress.morale : 0;
    }
    
    // Applies a player point increase and update locally (response from battle server heartbeat message)
    public void UpdatePlayerProgress(WarPlayerProgressUpdateTO progress)
    {
        // find progress state of the player before update
        WarProgressItemTO allianceProgress =  GetProgressOfAlliance(progress.participantId);
        if (allianceProgress != null)
        {
            // The alliance total is replaced with the server's total, not added to.
            allianceProgress.points = progress.pointsTotal; // set points for whole alliance in case this player included alliance stats
            WarPlayerProgressTO playerprogress = progress.playerProgress;
            // The incoming object replaces the stored entry rather than merging fields. The
            // updated player moves to the end of the list, and unknown players are appended.
            WarPlayerProgressTO existing = allianceProgress.playerProgress.Find(p => p.clide == playerprogress.clide);
            if (existing != null)
                allianceProgress.playerProgress.Remove(existing);
            allianceProgress.playerProgress.Add(playerprogress);

            Logger.InfoCh("contests", "WAR : UpdatePlayerProgress can not find player " + playerprogress.name + " => " + playerprogress.points);

            // refresh whatever dialogs are showing
            if (ProgressUpdated != null)
                ProgressUpdated();
        }
        else
        {
            Logger.WarnCh("contests", "WAR : UpdatePlayerProgress can not find alliance " + progress.participantId);
        }
    }
    
    // Finds all the other participants replays in one node
    public List<BattleReplayId> FindReplaysForNode(string nodeId)
    {
        List<BattleReplayId> replays = new List<BattleReplayId>();
        // Only the first alliance holding this node is searched. Players with no lastBattleId at
        // the node add no replay.
        WarProgressItemTO progress = WarProgresses != null ? WarProgresses.Find(p => p.nodes.Exists(n => n.nodeId == nodeId)) : null;
        if (progress != null)
        {
            foreach (WarPlayerProgressTO p in progress.playerProgress)
            {
                WarNodeProgressTO nodeProgress = p.progress.Find(n => n.nodeId == nodeId);
                if (nodeProgress != null && !string.IsNullOrEmpty(nodeProgress.lastBattleId))
                {
                    replays.Add(
                        new BattleReplayId()
                        {
                            AttackClide = p.clide,
                            ReplayId = nodeProgress.lastBattleId,
                            battleType = BattleType.BTWar
                        });
                }
            }
        }
        return replays;
    }
    
    public virtual bool CanSendChat()
    {
        // Chat is allowed only in the pre, in-progress and post stages, checked by concrete type,
        // and only when the contest has a non-empty Id.
        return ((this is WarStagePre) || (this is WarStageInProgress) || (this is WarStagePost)) && !string.IsNullOrEmpty(Id);
    }

    // Add override to give kingdom league first dibs
    public override GameObject ShowMainDialog()
    {
        // A waiting, active or post kingdom league takes the main dialog instead of the war.
        if (KingdomLeague.IsWaitingActiveOrPost())
            return KingdomLeague.ShowMainDialog();
        return base.ShowMainDialog();
    }
    
    // Reset war if we change alliances
    public override void OnUserAllianceChange(global::Alliance alliance)
    {
        base.OnUserAllianceChange(alliance);
        Logger.InfoCh("contests", "Alliance changed reseting war");
        // Progress held for the old alliance would not match the new one, so the war contest is
        // cleared after the base handler runs.
        profile.Contests.ClearContest(ContestType);
    }

    public override void PopulateAnalyticFields(Dictionary<string,string> dict)
    {
        base.PopulateAnalyticFields(dict);
        
        if (dict != null)
        {
            WarPlayerProgressTO playerprogress = FindPlayerProgress(profile);
            if (playerprogress != null)
                dict["pv_contest_sequence"] = playerprogress.wins.ToString();
            
            int nodes = GetNumberOfNodes();
            // Total nodes is left out when our alliance has no nodes.
            if (nodes > 0)
                dict["pv_contest_total_nodes"] = nodes.ToString();
            
            if (profile.Alliance != null)
            {
                WarProgressItemTO allianceProgress = GetProgressOfAlliance(profile.Alliance.Id);
                if (allianceProgress != null)
                {
                    dict["pv_contest_score"] = allianceProgress.points.ToString();

                    dict["pv_contest_total_player"] = allianceProgress.playerProgress.Count.ToString();
    
                    Alliance rival = GetRivalAlliance();
                    if (rival != null)
                    {
                        WarProgressItemTO rivalprogress = GetProgressOfAlliance(rival.Id);
                        if (rivalprogress != null)
                        {
                            // Rank is set only when scores differ; a tie leaves it unset. For
                            // example, us at 40 and the rival at 55 gives "2".
                            if (rivalprogress.points != allianceProgress.points)
                                dict["pv_contest_rank"] = rivalprogress.points > allianceProgress.points ? "2" : "1";
                        }
                    }
                }
            }
        }
    }
}
