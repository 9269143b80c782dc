using System.Collections.Generic;
using com.torvinex.rpc.userservice;
using UnityEngine;

/// <summary>
/// After a login that found other profiles linked to this device's sign-ins (conflicts), lets the
/// player pick which profile to play. Keeping the current one drops the conflicts; picking another
/// asks for confirmation, then logs in again by that profile's sign-in and restarts.
/// </summary>
public class ProfileConflictDialog : BaseDialog
{
	public SAUIGrid Grid;
	public ProfileConflictProfile ProfilePrefab;

	/// <summary>True when the last login reported a profile other than the one playing.</summary>
	public static bool ShouldShowConflicts()
	{
		List<LoginConflict> conflicts = Session.Instance.ProfileConflicts;
		if (conflicts == null || Session.Instance.Profile == null)
		{
			return false;
		}
		string current = Session.Instance.Profile.Clide;
		return conflicts.Exists(c => c != null && c.clide != current);
	}

	public static ProfileConflictDialog Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.profileConflictDialog);
		return prefab ? RootUI.AddDialogPrefab<ProfileConflictDialog>(prefab) : null;
	}

	protected override void Start()
	{
		base.Start();
		List<LoginConflict> conflicts = Session.Instance.ProfileConflicts ?? new List<LoginConflict>();
		if (Grid && ProfilePrefab)
		{
			Grid.Populate(ProfilePrefab, conflicts, (ui, conflict) =>
			{
				ui.Setup(conflict);
				if (ui.Button)
				{
					ui.Button.ResetOnClick(btn => Choose(conflict));
				}
			});
		}
	}

	private void Choose(LoginConflict conflict)
	{
		if (IsClosed)
		{
			return;
		}
		if (Session.Instance.Profile != null && conflict.clide == Session.Instance.Profile.Clide)
		{
			Session.Instance.ProfileConflicts = null;
			Close();
			return;
		}

		BasicDialog.Show(Lang.Tran("profile-conflict-confirm", "Switch to this profile? You can switch back by signing in again."),
			new Dictionary<string, System.Action>
			{
				{ Lang.Tran("profile-conflict-switch", "Switch"), () => SwitchTo(conflict) },
				{ Lang.Tran("cancel", "Cancel"), null }
			});
	}

	private void SwitchTo(LoginConflict conflict)
	{
		Session.Instance.ProfileConflicts = null;
		DeviceSettings.AuthLoginBy = conflict.type;
		AuthSettings.Instance.Clear();
		Close();
		App.Instance.Restart();
	}

	/// <summary>A profile must be picked; touching outside does nothing.</summary>
	public override void CloseFromBackground()
	{
	}
}
