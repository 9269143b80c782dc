using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Lets the player switch a building to another of its template's variants. Each variant is a
/// button showing its name; the current one is shown held down. Picking another sends the switch
/// and closes the dialog.
/// </summary>
public class VariantSelectionDialog : BaseDialog
{
	public SAUIGrid Grid;
	public ButtonSymbol VariantButtonPrefab;

	private EntityBuilding building;

	public static VariantSelectionDialog Show(EntityBuilding building)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.variantSelectionDialog);
		VariantSelectionDialog dialog = prefab ? RootUI.AddDialogPrefab<VariantSelectionDialog>(prefab) : null;
		if (dialog)
		{
			dialog.building = building;
			dialog.Populate();
		}
		return dialog;
	}

	private void Populate()
	{
		if (building == null || building.Entity == null || !Grid || !VariantButtonPrefab)
		{
			return;
		}
		List<EntityVariantTemplate> variants = building.Entity.Template.variants;
		string current = building.Entity.VariantName;
		Grid.Populate(VariantButtonPrefab, variants, (button, variant) =>
		{
			button.SetText(Lang.Tran(variant.name));
			button.SetState(variant.name == current ? ButtonSymbol.ButtonState.Down : ButtonSymbol.ButtonState.Normal);
			button.ResetOnClick(btn => Select(variant));
		});
	}

	private void Select(EntityVariantTemplate variant)
	{
		if (IsClosed)
		{
			return;
		}
		if (variant.name != building.Entity.VariantName)
		{
			comms.SwitchBuildingVariantCommand.Enqueue(building, variant.name);
		}
		Close();
	}
}
