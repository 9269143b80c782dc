/*
 * Lists one campaign group's nodes. Show uses the given prefab, or loads the configured campaign
 * dialog when it is null. Populate then fills one CampaignNodeItem per config node and sets the
 * header and description from the group.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class CampaignNodesDialog : BaseDialog
{
	public CampaignNodeItem ItemPrefab;
	public SAPooledUITable Grid;
	public UILabel Header;
	public UILabel Desc;
	
	private void Populate(CampaignGroup group)
	{
		// Needs a profile; a group not played yet is made, as CampaignNodeItem.Setup needs one.
		var campaign = Session.Instance.Profile.Campaign.FindGroup(group, true);
		
		Grid.Populate<CampaignNodeItem,CampaignNode>(ItemPrefab, group.campaignNodes, (ui, item) => {
			ui.Setup(item, group, campaign);
		});
		
		if (Header != null)
		{
			Header.text = CampaignUtils.GetTitle(group);
		}
		
		if (Desc != null)
		{
			Desc.text = CampaignUtils.GetDescription(group);
		}
	}
	
	public static CampaignNodesDialog Show(CampaignGroup group, GameObject prefab)
	{
		if (prefab == null)
		{
			// CampaignGroupItem passes its own prefab field here, and that field may be
			// unassigned.
			prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.campaignDialog) as GameObject;
		}
		var dialog = RootUI.AddDialogPrefab(prefab).GetComponent<CampaignNodesDialog>();
		dialog.Populate(group);
		return dialog;
	}	
}
