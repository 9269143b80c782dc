/*
 * Extends the upgrade-complete dialog for barracks. After the base population it adds a detail
 * panel for the troop the new level provides, with an unlocked title and the building level text.
 * It also offers an info action that opens that troop's detail dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class UpgradedBarrackDialog : UpgradedBuildingDialog
{
	[SerializeField]
	private TroopDetailPanel	detailsPrefab;
	private TroopDetailPanel	detailsPanel;
	[SerializeField]
	private Transform			detailsPosition;

	protected override void StartPopulation ()
	{
		base.StartPopulation();
		
		TroopTemplate unlockedTroop = thisTemplate.providesTroop as TroopTemplate;
		// Nothing is added when no prefab is set or the new level provides no troop. The panel
		// goes at detailsPosition's local position, or at the origin when there is none.
		if( detailsPrefab && unlockedTroop != null )
		{
			Vector3 pos = Vector3.zero;
			if( detailsPosition != null )
			{
				pos = detailsPosition.localPosition;
			}

			detailsPanel = NGUITools.AddChild( this.gameObject, detailsPrefab.gameObject ).GetComponent< TroopDetailPanel >();
			detailsPanel.SetTemplate( unlockedTroop );
			detailsPanel.transform.localPosition = pos;
			
			LabelSymbol sym = detailsPanel.GetComponent< LabelSymbol >();
			if( sym )
			{
				sym.SetText( Lang.Tran( "upgrade-troopunlock", "name", EntityConfigUtils.GetName(unlockedTroop), "[name] UNLOCKED!") );
			}

			PopulateUtil.Populate(
				detailsPanel.LevelLabel, 
				Lang.Tran(
					"upgraded-buildinglevel",  
					new Dictionary<string, string>
				    {
						{ "name", EntityConfigUtils.GetName(thisTemplate) }, 
						{ "level", thisTemplate.level.AddCommasToNumber() }  
					},
					"[name] Level [level] upgrade completed"
				)
			);

		}
	}

	public void ShowInfoClicked()
	{
		TroopTemplate unlockedTroop = thisTemplate.providesTroop as TroopTemplate;
		if( unlockedTroop != null )
		{
			TroopDetailDialog detailDialog = TroopDetailDialog.Show();
			if( detailDialog )
			{
				detailDialog.ShowUpgradeButtons(false);
				detailDialog.SetTemplate(unlockedTroop.upgradePath, -1);				
			}
		}
	}
}
