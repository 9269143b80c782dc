/*
 * One campaign group card. Setup fills the title, description, faction image and difficulty, and
 * shows one of the complete, available or locked markers. It also sets the highlight key and
 * completion count, and makes the button open the group's node list. The player's campaign group
 * may be null, as when there is no profile; difficulty then uses power 0 and the count label stays
 * blank.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class CampaignGroupItem : MonoBehaviour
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
	private UIScalingSprite imageSprite;
	
	[SerializeField]
	private UILabel completeStateLabel;
	
	[SerializeField]
	private ActionHighlightUi highlight;
	
	public GameObject CampaignNodesDialogPrefab;
		
	public void Setup(CampaignGroup group, PlayerCampaignGroup campaign)
	{
		if (button)
		{
			button.ResetOnClick((sym) =>
			{
				// A null CampaignNodesDialogPrefab is accepted here, because
				// CampaignNodesDialog.Show then loads the configured campaign dialog.
				CampaignNodesDialog.Show(group, CampaignNodesDialogPrefab);
			});	
		}
		
		if (title)
		{
			title.text = CampaignUtils.GetTitle(group);
		}
		
		if (desc)
		{
			desc.text = CampaignUtils.GetDescription(group);
		}
		
		if (imageSprite)
		{
			var imageAsset = FactionUtils.Resolve(group.uiImageByFaction, Session.Instance.Profile.Faction.Faction) ?? group.uiImage;
			ResourceLoader.Instance.LoadInto(imageSprite, imageAsset);
		}
		
		if (difficulty)
		{
			var highestPower = 0;
			// Takes the difficulty power of the first node, in config order, that the player can
			// play, not the largest one; when no node is playable it stays 0.
			foreach (var node in group.campaignNodes)
			{
				if (campaign != null)
				{
					var playerNode = campaign.FindNode(node.id);
					// A config node the player's group does not track is skipped.
					if (playerNode != null && playerNode.CanPlay())
					{
						highestPower = node.difficultyPower;
						break;
					}
				}
			}
			var diff = BattleZoneUtils.GetDifficulty(highestPower, Session.Instance.Profile);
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
		
		// Completion takes precedence over requirements. When every tracked node is done the card
		// shows complete even if the requirements now fail, and a group that tracks zero nodes
		// also counts as complete. Otherwise the requirements choose between available and locked.
		if (campaign != null && campaign.GetCompletedCount() >= campaign.Nodes.Count)
		{
			locked.SetActiveIfExists(false);
			complete.SetActiveIfExists(true);
			available.SetActiveIfExists(false);
		}
		else if (Requirements.Eval(group.requirements))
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
		
		if (highlight != null)
		{
			highlight.HighlightKey = "campaigngroup:" + group.id;
		}
		
		// Set the completion state
		if (completeStateLabel)
		{
			var completeText = string.Empty;
			if (campaign != null)
			{
				var completedCount = campaign.GetCompletedCount();
				var totalCount = campaign.Nodes.Count;
				// For example, 3 of 5 nodes done reads "3 / 5 completed" in the default text.
				completeText = Lang.Tran("campaign-group-completed", 
					new Dictionary<string, string>()
					{
						{ "complete", StringUtils.AddCommasToNumber(completedCount) },
						{ "total", StringUtils.AddCommasToNumber(totalCount) }
					},
					"[complete] / [total] completed");
			}
			
			completeStateLabel.text = completeText;
		}
	}
}
