/*
 * Runs a tabbed context panel: it gives each tab button a 1-based highlight key and fills every
 * tab's content, plus an optional upgrade page, with the same entity. It keeps the world's canvas
 * context in step with the active tab. If any child ends, this panel ends too.
 */
using UnityEngine;

public class CanvasCtxTabs : CanvasContextBase
{
	[SerializeField]
	private SATabbedUI tabs;
	
	[SerializeField]
	private CanvasContextUpgrade upgradePrefab;
	[SerializeField]
	private UIWidget upgradePageArea;
	private CanvasContextUpgrade upgradePage;
	private com.torvinex.wolf.config.MyCanvasContext canvasContext;
	
	public override void Populate(TileEntity entity)
	{
		base.Populate(entity);
		
		if(tabs)
		{
			CanvasDirector cd = entity.World.FindComponent<CanvasDirector>();
			canvasContext = cd == null ? null : cd.context;

			// Keys are counted over every tab slot, so a null tab still uses up its number; the
			// third tab gets context-tab-3.
			var i = 1;
			foreach (var tab in tabs.Tabs)
			{
				if (tab)
				{
					var tut = tab.GetComponent<WolfButton>();
					if (tut)
					{
						tut.SetHighlightKey("context-tab-" + i);
					}
				}
				i++;
			}
			tabs.TabChanged += this.HandleTabChanged;
			tabs.SetActiveTab(0);
		}

		// Created once under upgradePageArea and anchored to fill it. Both the area and the prefab
		// are needed.
		if( !this.upgradePage && this.upgradePageArea && this.upgradePrefab )
		{
			GameObject go = NGUITools.AddChild( this.upgradePageArea.gameObject, this.upgradePrefab.gameObject);
			this.upgradePage = go.GetComponent< CanvasContextUpgrade >();
			
			UIWidget widget = go.GetComponent< UIWidget >();
			if(widget)
			{
				widget.SetAnchor(this.upgradePageArea.gameObject, 0, 0, 0, 0);
			}
		}
		
		if( this.upgradePage )
		{
			this.upgradePage.Ended -= this.HandleTabEnded;
			this.upgradePage.Ended += this.HandleTabEnded;
			this.upgradePage.Populate(entity);
		}
		
		if( tabs )
		{
			foreach(var tabContentGO in this.tabs.TabContents )
			{
				if( tabContentGO )
				{
					var tabContent = tabContentGO.GetComponent< CanvasContextBase >();
					if( tabContent )
					{
						tabContent.Ended -= this.HandleTabEnded;
						tabContent.Ended += this.HandleTabEnded;
						tabContent.Populate(entity);
					}
				}
			}
		}
	}

	private void HandleTabChanged( int index )
	{
		UpdateContext();
	}

	void OnEnable()
	{
		UpdateContext();
	}

	void OnDisable()
	{
		if (canvasContext != null)
		{
			canvasContext.contextTab = 0;
		}
	}

	/// <summary>
	/// The context is pushed only when the index changes; e.g. moving to the second tab sets
	/// contextTab to 2 and pushes once. OnDisable resets it to 0, so the next enable pushes again.
	/// </summary>
	void UpdateContext()
	{
		var tabIndex = this.tabs.ActiveTabIndex + 1; // context tabs are 1 based
		if(canvasContext != null && canvasContext.contextTab != tabIndex)
		{
			canvasContext.contextTab = tabIndex;
			Session.Instance.Context.PushContext(canvasContext);
		}
	}
	
	private void HandleTabEnded()
	{
		this.End();
	}
}
