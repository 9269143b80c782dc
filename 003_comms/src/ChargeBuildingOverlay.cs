using UnityEngine;

/// <summary>
/// The charge sign over a chargeable building on the player's home canvas: while it is charged,
/// the charges held and the time left on the current charge. Hidden in edit mode.
/// </summary>
public class ChargeBuildingOverlay : WorldCanvasOverlayUI
{
	public GameObject ChargedObject;
	public UILabel ChargesLabel;
	public UILabel TimeLabel;
	public BarSymbol TimeBar;

	private EntityBuildingCharges charges;

	public static ChargeBuildingOverlay Create(TileEntity entity)
	{
		if (WorldView.Current == null)
		{
			return null;
		}
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.chargeBuildingOverlayUI);
		ChargeBuildingOverlay ui = prefab ? WorldView.Current.AddOverlayUiPrefab<ChargeBuildingOverlay>(prefab) : null;
		if (ui != null)
		{
			ui.Track(entity);
		}
		return ui;
	}

	public override void Track(TileEntity entity)
	{
		base.Track(entity);
		charges = null;
		if (entity != null)
		{
			foreach (EntityComponent component in entity.Components)
			{
				if (component is EntityBuildingCharges)
				{
					charges = (EntityBuildingCharges)component;
				}
			}
		}
	}

	private void Update()
	{
		bool charged = charges != null && charges.Charges > 0;
		GameObjectUtils.SetActiveIfExists(ChargedObject, charged);
		if (!charged)
		{
			return;
		}
		PopulateUtil.Populate(ChargesLabel, charges.Charges);
		PopulateUtil.Populate(TimeLabel, charges.GetChargeTimeRemaining());
		if (TimeBar)
		{
			TimeBar.SetValue(1f - charges.GetTimeRemianingPercentage());
		}
	}
}
