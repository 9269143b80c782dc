/*
 * Holds the player's campaign groups, rebuilt from the player transfer record on load and written
 * back on save. Each saved group is matched to its config template by id, and unknown ids are
 * logged and dropped. FindGroup looks up a group by template id and can create an empty one from
 * config on demand.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;

public class UserCampaign : PlayerComponent {
    private List<PlayerCampaignGroup> campaignGroups = new List<PlayerCampaignGroup>();

    public UserCampaign()
    {
    }

    public override void PopulateFromTO(com.torvinex.wolf.model.PlayerTO to)
    {
        // Clearing first makes each load replace the groups rather than append to them.
        campaignGroups.Clear();
        if (to.campaignGroups != null)
        {
            foreach (com.torvinex.wolf.model.PlayedCampaignGroupTO groupTo in to.campaignGroups)
            {
                CampaignGroup template = Config.Shared.GetCampaignGroupById(groupTo.groupId);
                if (template != null)
                {
                    campaignGroups.Add(new PlayerCampaignGroup(this, template, groupTo));
                }
                else
                {
                    Logger.WarnCh("config", new object[] { "Campaign id " + groupTo.groupId + " does not exist in config." });
                }
            }
        }
    }

    public PlayerCampaignGroup FindGroup(CampaignGroup group, bool createIfNotFound = false)
    {
        return FindGroup(group.id, createIfNotFound);
    }

    /// <summary>
    /// Returns null when not found and createIfNotFound is false, or when config lacks the id; a
    /// created group is kept in the list, so the next PopulateToTO saves it.
    /// </summary>
    public PlayerCampaignGroup FindGroup(string groupId, bool createIfNotFound = false)
    {
        var playerCampaignGroup = campaignGroups.Find(g => g.GroupTemplate.id == groupId);
        if (playerCampaignGroup == null && createIfNotFound)
        {
            var template = Config.Shared.GetCampaignGroupById(groupId);
            if (template != null)
            {
                playerCampaignGroup = new PlayerCampaignGroup(this, template);
                campaignGroups.Add(playerCampaignGroup);
            }
            else
            {
                Logger.WarnCh("config", new object[] { "Campaign group id " + groupId + " does not exist in config." });
            }
        }

        return playerCampaignGroup;
    }

    public override void PopulateToTO(com.torvinex.wolf.model.PlayerTO to)
    {
        // Every held group is written, including empty ones created by FindGroup.
        to.campaignGroups.Clear();
        to.campaignGroups.AddRange(campaignGroups.Select(g => g.PopulateToTO()));
    }
}
