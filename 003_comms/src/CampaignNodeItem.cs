/*
 * One campaign node row inside a group's list. Setup looks up the player's record for the node,
 * makes the button play it, and fills the title, description, group image, difficulty and cost. It
 * then marks the row complete, available or locked, sets a highlight key and the win-reward
 * portraits, and hides the info panel, which ToggleInfo flips. The campaign argument must not be
 * null, since it is used at once.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class CampaignNodeItem : MonoBehaviour
{
	[SerializeField]
	private ButtonSymbol button;
	
	[SerializeField]
	private UILabel title;
	
	[SerializeField]
	private UILabel desc;
	
	[SerializeField]
	private UILabel difficulty;
	
	[SerializeField]
	private GameObject available;
	
	[SerializeField]
	private GameObject complete;
	
	[SerializeField]
	private GameObject locked;
	
	[SerializeField]
	private ResourceAmountSymbol cost;
	
	[SerializeField]
	private UIScalingSprite imageSprite;
	
	[SerializeField]
	private ActionHighlightUi highlight;
    
	[SerializeField]
	private GameObject infoContainer;

    [SerializeField]
    private List<PortraitPanelSymbol> winRewardPortraits;
	
	public void Setup(CampaignNode node, CampaignGroup group, PlayerCampaignGroup campaign)
	{
		// A null result means the player's group does not track this node; the row then shows as
		// locked and the button does nothing.
		var campaignNode = campaign.FindNode(node.id);
		
		if (button)
		{
			button.ResetOnClick((sym) => {
				// The click handler checks for null, as does the state check below.
				if (campaignNode != null)
				{
					campaignNode.Play();
				}
			});
		}
		
		if (title)
		{
			title.text = CampaignUtils.GetTitle(node);
		}
		
		if (desc)
		{
			desc.text = CampaignUtils.GetDescription(node);
		}
		
		if (imageSprite)
		{
			// Uses the group's artwork rather than the node's, falling back to uiImage when the
			// faction lookup returns null.
			var imageAsset = FactionUtils.Resolve(group.uiImageByFaction, Session.Instance.Profile.Faction.Faction) ?? group.uiImage;
			ResourceLoader.Instance.LoadInto(imageSprite, imageAsset);
		}
		
		if (difficulty)
		{
			var diff = BattleZoneUtils.GetDifficulty(node.difficultyPower, Session.Instance.Profile);
			if (diff != null)
			{
				difficulty.text = Lang.Tran(diff.name);
				difficulty.color = CmsConverter.ParseColor(diff.colour);
			}
			else
			{
				difficulty.text = string.Empty;
			}
		}
		
		if (campaignNode != null && campaignNode.Completed)
		{
			locked.SetActiveIfExists(false);
			complete.SetActiveIfExists(true);
			available.SetActiveIfExists(false);
		}
		else if (campaignNode != null && campaignNode.CanPlay())
		{
			locked.SetActiveIfExists(false);
			complete.SetActiveIfExists(false);
			available.SetActiveIfExists(true);
		}
		else
		{
			locked.SetActiveIfExists(true);
			complete.SetActiveIfExists(false);
			available.SetActiveIfExists(false);
		}
		
		// Cost
		if (cost != null)
		{
			cost.SetCost(group.battleCost, false);
		}
		
		// Highlights
		if (highlight != null)
		{
			// The key is the group id, a colon and the node's position in the group, so id abc
			// with the node in third place gives abc:2. Nodes are matched by reference, the last
			// match wins, and a node that is not found gives 0.
			var nodeIndex = 0;
			for (int i = 0; i < group.campaignNodes.Count; i++)
			{
				if (group.campaignNodes[i] == node)
				{
					nodeIndex = i;
				}
			}
			highlight.HighlightKey = group.id + ":" + nodeIndex;
		}

        if (winRewardPortraits != null)
        {
            // Portrait i shows the node's i-th win reward; portraits past the end of the reward
            // list, or whose reward is null, are hidden.
            for (int i = 0; i < winRewardPortraits.Count; i++)
            {
                var panel = winRewardPortraits[i];
                BaseReward reward = null;
                if (node != null && node.winRewards != null && node.winRewards.Count > i)
                {
                    reward = node.winRewards[i];
                }
                if (reward == null)
                {
                    panel.gameObject.SetActive(false);
                }
                else
                {
                    panel.gameObject.SetActive(true);
                    panel.SetTemplate(reward, 1);
                }
            }
        }
        
        if(infoContainer != null)
        {
            infoContainer.SetActive(false);
        }
	}
    
    public void ToggleInfo()
    {
        if(infoContainer != null)
        {
            infoContainer.SetActive(!infoContainer.activeSelf);
        }
    }
}
