using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The harvest sign over a resource building on the home canvas: shown while the building has
/// produced enough to harvest, with the resource and the amount waiting. Tapping it harvests.
/// Hidden in edit mode.
/// </summary>
public class HarvestBuildingOverlay : WorldCanvasOverlayUI
{
	public GameObject ReadyIcon;
	public ResourceAmountSymbol Resource;

	private ResourceHarvestEntity harvest;

	public static HarvestBuildingOverlay Create(TileEntity entity)
	{
		if (WorldView.Current == null)
		{
			return null;
		}
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.harvestOverlayUI);
		HarvestBuildingOverlay ui = prefab ? WorldView.Current.AddOverlayUiPrefab<HarvestBuildingOverlay>(prefab) : null;
		if (ui != null)
		{
			ui.Track(entity);
		}
		return ui;
	}

	private void Awake()
	{
		if (ReadyIcon)
		{
			ButtonSymbolMessage.Get(ReadyIcon).OnClickAction += HandleClicked;
		}
	}

	public override void Track(TileEntity entity)
	{
		base.Track(entity);
		harvest = null;
		if (entity != null)
		{
			foreach (EntityComponent component in entity.Components)
			{
				if (component is ResourceHarvestEntity)
				{
					harvest = (ResourceHarvestEntity)component;
				}
			}
		}
	}

	private void Update()
	{
		bool ready = harvest != null && harvest.CanHarvest();
		GameObjectUtils.SetActiveIfExists(ReadyIcon, ready);
		if (Resource)
		{
			Resource.gameObject.SetActive(ready);
			if (ready)
			{
				if (Resource.Type != harvest.ResourceType)
				{
					Resource.SetType(harvest.ResourceType);
				}
				Resource.SetAmount(harvest.GetResourceAmountForTime(ServerTime.Instance.GetCurrentTime()), false);
			}
		}
	}

	private void HandleClicked()
	{
		if (harvest != null)
		{
			harvest.PressedOnCanvasView();
		}
	}
}
