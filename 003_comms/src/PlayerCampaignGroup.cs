/*
 * Holds one player's progress through a campaign group. The constructor builds a node wrapper for
 * every node in the configured template, in template order. It then overlays any saved played-node
 * records by node id and logs a warning for ids the template lacks. Progress is read as the first
 * uncompleted node or a completed count, and saving writes back only the nodes that have been
 * started.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class PlayerCampaignGroup
{
    public readonly List<PlayerCampaignNode> Nodes = new List<PlayerCampaignNode>();

    public PlayerCampaignGroup(UserCampaign playerCampaign, CampaignGroup template, PlayedCampaignGroupTO groupTo = null)
    {
        PlayerCampaign = playerCampaign;
        GroupTemplate = template;

        // Node order follows the template; GetCurrentNode and each node's previous-node lookup
        // rely on this order.
        foreach (CampaignNode node in template.campaignNodes)
        {
            Nodes.Add(new PlayerCampaignNode(this, node));
        }

        // A null record means a fresh group, so every node stays unstarted and uncompleted.
        if (groupTo != null)
        {
            foreach (PlayedCampaignNodeTO nodeTo in groupTo.playedNodes)
            {
                PlayerCampaignNode node = FindNode(nodeTo.nodeId);
                if (node != null)
                {
                    node.PopulateFromTo(nodeTo);
                }
                else
                {
                    // A saved node missing from config is dropped, so PopulateToTO will not write
                    // it back.
                    Logger.WarnCh("config", new object[] { "Campaign node id " + nodeTo.nodeId + " does not exist in config." });
                }
            }
        }
    }

    public UserCampaign PlayerCampaign { get; private set; }

    public CampaignGroup GroupTemplate { get; private set; }

    public int GetCompletedCount()
    {
        int completedCount = 0;
        foreach (PlayerCampaignNode node in Nodes)
        {
            if (node.Completed)
            {
                completedCount++;
            }
        }
        return completedCount;
    }

    /// <summary>
    /// Returns the first node in list order that isn't completed, e.g. with nodes [done, done,
    /// open, open] it gives the third; null when all are completed or the group has no nodes.
    /// </summary>
    public PlayerCampaignNode GetCurrentNode()
    {
        foreach (PlayerCampaignNode node in Nodes)
        {
            if (!node.Completed)
            {
                return node;
            }
        }

        return null;
    }
    
    public PlayerCampaignNode FindNode(string nodeId)
    {
        // Returns the first node whose template id matches, or null.
        return Nodes.Find(g => g.NodeTemplate.id == nodeId);
    }

    public PlayedCampaignGroupTO PopulateToTO()
    {
        PlayedCampaignGroupTO groupTo = new PlayedCampaignGroupTO()
	                                    {
		                                    groupId = GroupTemplate.id,
	                                    };
        // Unstarted nodes are left out, so reloading the record through the constructor leaves
        // them unstarted.
        groupTo.playedNodes.AddRange(Nodes.Where(n => n.Started).Select(n => n.PopulateToTO()));
        return groupTo;
    }
}
