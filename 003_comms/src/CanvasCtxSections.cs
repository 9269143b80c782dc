/*
 * Switches a building's context panel between a main section and an upgrade page; the page is
 * created from a prefab the first time it is needed unless one is assigned. While the building is
 * being built and upgradeScreenIfBuilding is set, the upgrade page is forced and back navigation
 * cannot leave it. Ended from either child is forwarded to End on this panel.
 */
using UnityEngine;

public class CanvasCtxSections : CanvasContextUpgrade
{
	[SerializeField]
	private CanvasContextBase mainSection;
	[SerializeField]
	private CanvasContextUpgrade upgradePrefab;
	[SerializeField]
	private UIWidget upgradePageArea;
	[SerializeField]
	private CanvasContextUpgrade upgradePage;
	[SerializeField]
	private bool upgradeScreenIfBuilding = true;
	
	public override void Populate(TileEntity entity)
	{
		base.Populate(entity);

		if( this.upgradeScreenIfBuilding && this.CurrentEntity.Building.BeingBuilt )
		{
			this.PopulateUpgradePage();
		}
		else if( this.mainSection )
		{
			GameObjectUtils.SetActiveIfExists(this.mainSection, true);
			GameObjectUtils.SetActiveIfExists(this.upgradePage, false);	
			
			// Unsubscribing before subscribing keeps a single handler however many times Populate
			// runs.
			this.mainSection.Ended -= this.HandleEnded;
			this.mainSection.Ended += this.HandleEnded;
			this.mainSection.Populate(entity);
			if( this.upgradePage )
			{
				this.upgradePage.gameObject.SetActive(false);
			}
		}
		
	}
	
	private void HandleEnded()
	{
		this.End();
	}
	
	public override void UpgradeButtonClicked ()
	{
		// If work is already in progress the base handler runs; otherwise the click only opens the
		// upgrade page.
		if( this.CurrentEntity.Building.WorkInProgress )
		{
			base.UpgradeButtonClicked();
		}
		else
		{
			this.PopulateUpgradePage();
		}
	}
	
	private void PopulateUpgradePage()
	{	
		GameObjectUtils.SetActiveIfExists(this.mainSection, false);
		GameObjectUtils.SetActiveIfExists(this.upgradePage, true);	
			
		// The page is created only once and reused after that. Without an upgradePageArea it is
		// parented to this panel and not anchored.
		if( !this.upgradePage && this.upgradePrefab )
		{
			GameObject parentObject = this.upgradePageArea ? this.upgradePageArea.gameObject : this.gameObject;
			GameObject go = NGUITools.AddChild( parentObject, this.upgradePrefab.gameObject);
			this.upgradePage = go.GetComponent< CanvasContextUpgrade >();
			
			if( this.upgradePageArea )
			{
				UIWidget widget = go.GetComponent< UIWidget >();
				if( widget )
				{
					widget.SetAnchor(parentObject, 0, 0, 0, 0);
				}
			}
		}
		
		if( this.upgradePage )
		{
			this.upgradePage.Ended -= this.HandleEnded;
			this.upgradePage.Ended += this.HandleEnded;
			this.upgradePage.Populate(this.CurrentEntity);
		}
	}
	
	/// <summary>
	/// Returns true when it handled back by going from the upgrade page to the main section. It
	/// returns false to let the caller handle back, including when a building under construction
	/// holds the upgrade page.
	/// </summary>
	public override bool TryGoBack()
	{
		if( this.upgradePage && this.upgradePage.gameObject.activeSelf )
		{
			if(!this.upgradeScreenIfBuilding || !this.CurrentEntity.Building.BeingBuilt )
			{
				GameObjectUtils.SetActiveIfExists(this.mainSection, true);
				GameObjectUtils.SetActiveIfExists(this.upgradePage, false);
				return true;
			}
		}
		return false;
	}

}
