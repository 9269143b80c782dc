/*
 * Tracks one campaign node's played state (started, completed, resources raided) and lets it be
 * played only in order. A node is playable only when it is not completed and the node before it in
 * its group is. Play charges the world battle cost through Requirements before starting the
 * campaign command, and the two Populate methods map this state to and from its transfer record.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class PlayerCampaignNode
{
    public bool Started;
    public bool Completed;

    public StoredResources Raided = new StoredResources();

    public PlayerCampaignNode(PlayerCampaignGroup group, CampaignNode nodeTemplate)
    {
        Group = group;
        NodeTemplate = nodeTemplate;
    }

    public PlayerCampaignGroup Group { get; private set; }

    public CampaignNode NodeTemplate { get; private set; }

    /// <summary>
    /// Uses the group's node order; the first node (index 0) has no predecessor, and a node not in
    /// the list (index -1) also gets null.
    /// </summary>
    public PlayerCampaignNode GetPreviousNode()
    {
        var i = Group.Nodes.IndexOf(this);
        return i > 0 ? Group.Nodes[i-1] : null;
    }

    public Resource GetCostToPlay()
    {
        // The cost is one world-wide value, the same for every node.
        return Config.WorldConfig.campaignBattleCost;
    }

    /// <summary>
    /// E.g. with nodes A, B, C where only A is completed, B can play, C cannot, and A cannot be
    /// replayed.
    /// </summary>
    public bool CanPlay()
    {
        if (!Completed)
        {
            var previous = GetPreviousNode();
            return previous == null || previous.Completed;
        }
        return false;
    }

    public void Play()
    {
        if (!CanPlay())
            return;

        var cost = GetCostToPlay();
        if (cost.HasCost())
        {
            // The command starts only inside the success callback, so a failed requirement starts
            // nothing; with no cost it starts at once and without the sound.
            Requirements.Act(cost, (requirementResult) =>
            {
                if (requirementResult.Success)
                {
                    Sound.PostEvent("button_battle");
                    comms.StartCampaignCommand.StartCoroutine(this);
                }
            });
        }
        else
        {
            comms.StartCampaignCommand.StartCoroutine(this);
        }
    }

    public void PopulateFromTo(PlayedCampaignNodeTO to)
    {
        // Any node that has a saved record counts as started, whatever its completed flag.
        Started = true;
        Completed = to.completed;
        Raided.SetFrom(to.raided);
    }

    public PlayedCampaignNodeTO PopulateToTO()
    {
        PlayedCampaignNodeTO nodeTO = new PlayedCampaignNodeTO()
        {
            nodeId = NodeTemplate.id,
            completed = Completed,
        };
        nodeTO.raided.AddRange(Raided.CreateTos());
        return nodeTO;
    }
}
