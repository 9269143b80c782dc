/*
 * Shows a confirmation dialog for declining a dispatch mission and records whether the player
 * confirmed it. Both static show methods pass their caption to CreateDialog, which loads the
 * prefab, adds it through RootUI and sets the label text. Callers read Confirmed once the dialog
 * has closed.
 */
using UnityEngine;

/// <summary>
/// Confirm dialog for return to base.
/// </summary>
public class CancelMissionDialog : BaseDialog
{
	[SerializeField] private UILabel textLabel;
	
	public bool Confirmed { get; private set; }
	
	// UI
	
	public void ConfirmClicked()
	{
		// Set before Close, so code that checks Confirmed when the dialog closes sees true.
		Confirmed = true;
		Close();
	}

	// Static Methods
	
	public static CancelMissionDialog ShowDeclineDialog()
	{
		return CreateDialog( Lang.Tran("dispatch-mission-decline-not-started", 
			"Do you really want to decline this mission? It will be removed from you current missions") );
	}

	public static CancelMissionDialog ShowDeclineInProgressDialog()
	{
		return CreateDialog( Lang.Tran("dispatch-mission-decline-started", 
			"Do you really want to decline this mission? You will lose all progress and it will be removed from you current missions") );
	}

	protected static CancelMissionDialog CreateDialog( string captionText )
	{
		Object resource = ResourceLoader.Instance.Load(Config.UIConfig.dispatchMissionCancelDialogPrefab);
		if (resource)
		{
			CancelMissionDialog dialog = RootUI.AddDialogPrefab<CancelMissionDialog>(resource);

			if (dialog && dialog.textLabel)
			{
				dialog.textLabel.text = captionText;
			}

			return dialog;
		}

		// Returns null when the prefab fails to load, so callers must check the result.
		return null;
	}
}
