using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;

// Implementation for the start of war
// - it shows the main display for the war
public class WarStageInProgress : WarContestStage
{
    // Return true if user can travel by the nodes in the map
    public override bool CanGoToWarMap()
    {
        return true;
    }
    
    public override void OnBattleFinished(TileWorld world)
    {
        PVPWorldSetup pvp = world.Setup as PVPWorldSetup;
        // Only battles launched from a war node affect war progress.
        if (pvp == null || string.IsNullOrEmpty(pvp.ContestNodeId))
            return;
        
        Logger.DebugCh("contests", "OnBattleFinished during war in progress stage " + pvp.ContestNodeId);
        if (WarProgresses == null)
            return;
        
        WarNodeTO warnode = FindNode(pvp.ContestNodeId);
        UserProfile profile = Session.Instance.Profile;
        
        BattleDirector battle = world.FindComponent<BattleDirector>();
        // The attack check needs the node index to equal wins and the stage to be unexpired. It
        // must run before the counters change, since a win moves the player to the next node.
        if (battle != null && warnode != null && CanPlayerAttackNode(profile, warnode.nodeId))
        {
            WarPlayerProgressTO player = FindPlayerProgress(profile);
            if (player != null)
            {
                // we own this battle, and determine the outcome
                if (battle.AttackerWon)
                {
                    // A win advances the player one node and returns a morale point; a loss only
                    // counts the loss.
                    player.wins++;
                    player.morale++;
                }
                else
                {
                    player.losses++;
                }
                
                Dictionary<string,string> data = new Dictionary<string, string>();
                // The battle id links this analytics event to the battle that caused it.
                data["transaction_id"] = pvp.battleId;
                SendAnalytic("contest.state.change", data); // to send the state changed event with the above transaction id
                
                AnnounceChanged();
            }
        }
    }

    // Return true if the player is the one who can attack the war node.
    public override bool CanPlayerAttackNode(PlayerProfile profile, string nodeId)
    {
        if (profile.Alliance == null) return false;
        WarProgressItemTO progress = GetProgressOfAlliance(profile.Alliance.Id);
        if (progress == null) return false;

        int nodeindex = progress.nodes.FindIndex( n=>n.nodeId == nodeId );
        // player can not see this node
        if (nodeindex < 0) return false;
      
        WarPlayerProgressTO player = FindPlayerProgress(profile);
        // A player may attack only the node whose index equals their wins. For example, 3 wins
        // allows only node index 3.
        return player != null && (nodeindex == player.wins) && !IsExpired();
    }
    
    protected override void StateEnteredLive(ContestTO state = null)
    {
        base.StateEnteredLive(state);

        SendAnalytic("contest.start");

        // The dialog is queued rather than shown directly, and only while the stage has not
        // expired.
        if (state != null && !IsStageExpired(state))
            Session.Instance.Queues.QueueNonBattle( ShowDialog );
    }

    public override void StateEnteredPreSync(ContestTO pastState)
    {
        base.StateEnteredPreSync(pastState);

        SendAnalytic("contest.start");

        if (!IsStageExpired(pastState))
            Session.Instance.Queues.QueueNonBattle( ShowDialog );
    }

    private void ShowDialog()
    {
        // Shown at most once, and not at all if the war as a whole was already seen.
        if (!UserHaveSeen && !War.UserHaveSeen)
        {
            UserHaveSeen = true;
            ShowMainDialog();
        }
    }
}
