using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Asks the player to confirm spending a large amount of premium currency (at least the globals'
/// minimum for confirmation). Confirmed tells, once the dialog is closed, whether the player agreed.
/// </summary>
public class DiamondConfirmDialog : BaseDialog
{
	public ResourceAmountSymbol Cost;
	public ButtonSymbol ConfirmButton;
	public ButtonSymbol CancelButton;

	public bool Confirmed { get; private set; }

	public static bool ShouldShow(int amount)
	{
		uint minimum = Config.Shared.globals.minDiamondConfirmation;
		return minimum > 0 && amount >= minimum;
	}

	public static DiamondConfirmDialog Show(int amount)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.diamondConfirmDialog);
		DiamondConfirmDialog dialog = prefab ? RootUI.AddDialogPrefab<DiamondConfirmDialog>(prefab) : null;
		if (dialog)
		{
			dialog.Setup(amount);
		}
		return dialog;
	}

	private void Setup(int amount)
	{
		if (Cost)
		{
			Cost.Set(ResourceType.Premium, amount, false);
		}
		if (ConfirmButton)
		{
			ConfirmButton.ResetOnClick(btn =>
			{
				Confirmed = true;
				Close();
			});
		}
		if (CancelButton)
		{
			CancelButton.ResetOnClick(btn => Close());
		}
	}
}
