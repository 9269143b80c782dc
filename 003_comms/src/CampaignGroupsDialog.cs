/*
 * Lists campaign groups. Show instantiates the given prefab, and Populate fills one
 * CampaignGroupItem per group in the order given, then sets the header.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class CampaignGroupsDialog : BaseDialog
{
	public CampaignGroupItem ItemPrefab;
	public SAPooledUITable Grid;
	public UILabel Header;
	
	private void Populate(List<CampaignGroup> groups)
	{
		Grid.Populate<CampaignGroupItem,CampaignGroup>(ItemPrefab, groups, (ui, item) => {
			// Without a profile, each card gets a null campaign and shows no progress.
			if (Session.HasProfile)
			{
				var campaign = Session.Instance.Profile.Campaign.FindGroup(item);
				ui.Setup(item, campaign);	
			}
			else
			{
				ui.Setup(item, null);
			}
		});
		
		if (Header != null)
		{
			Header.text = Lang.Tran("campaign-group-select-header", "Campaigns");
		}
	}

	public static CampaignGroupsDialog Show(List<CampaignGroup> groups, GameObject prefab)
	{
		var dialog = RootUI.AddDialogPrefab(prefab).GetComponent<CampaignGroupsDialog>();
		dialog.Populate(groups);
		return dialog;
	}	
}
