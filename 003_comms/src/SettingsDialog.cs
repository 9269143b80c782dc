/*
 * Shows and changes the player's settings. Start takes the session profile, subscribes to its name
 * changes, wires each button to its dialog or toggle, and fills the id, version, name and sound
 * labels. OnDestroy unsubscribes from the same profile instance it subscribed to. The music and
 * sound buttons flip their setting and then redraw both labels from the current Sound state.
 */
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The player's settings: name (rename), avatar, music and sound switches, notifications, contact
/// us and promo codes, with the player id and client version for support. The name follows renames while the
/// dialog is open.
/// </summary>
public class SettingsDialog : BaseDialog
{
	public UILabel PlayerNameLabel;
	public UILabel PlayerIdLabel;
	public UILabel VersionLabel;
	public ButtonSymbol RenameButton;
	public ButtonSymbol AvatarButton;
	public ButtonSymbol MusicButton;
	public ButtonSymbol SfxButton;
	public ButtonSymbol ContactUsButton;
	public ButtonSymbol PromoCodeButton;
	public ButtonSymbol NotificationsButton;

	/// <summary>
	/// Kept so that OnDestroy removes the handler from the profile it was added to, even if the
	/// session's profile changes in the meantime.
	/// </summary>
	private UserProfile profile;

	public static SettingsDialog Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.settingsDialog);
		return prefab ? RootUI.AddDialogPrefab<SettingsDialog>(prefab) : null;
	}

	protected override void Start()
	{
		base.Start();
		profile = Session.Instance.Profile;
		if (profile != null)
		{
			profile.NameChanged += ShowName;
		}

		if (RenameButton)
		{
			RenameButton.ResetOnClick(btn => NamePlayerDialog.ShowRename());
		}
		if (AvatarButton)
		{
			AvatarButton.ResetOnClick(btn => AvatarDialog.ShowAvatarOrLegacyFlagCreator());
		}
		if (MusicButton)
		{
			MusicButton.ResetOnClick(btn => { Sound.MusicEnabled = !Sound.MusicEnabled; ShowSwitches(); });
		}
		if (SfxButton)
		{
			// Sound effects go through SetAndBroadcastSfxSetting, while music is set directly on
			// the property.
			SfxButton.ResetOnClick(btn => { Sound.SetAndBroadcastSfxSetting(!Sound.SfxEnabled); ShowSwitches(); });
		}
		if (NotificationsButton)
		{
			NotificationsButton.ResetOnClick(btn => NotificationsDialog.Show());
		}
		if (ContactUsButton)
		{
			ContactUsButton.ResetOnClick(btn => ContactUsDialog.Show());
		}
		if (PromoCodeButton)
		{
			// The promo button is hidden when no redeem dialog is configured, but its click
			// handler is wired either way.
			PromoCodeButton.gameObject.SetActive(Config.UIConfig.redeemPromoCodeDialog != null);
			PromoCodeButton.ResetOnClick(btn => ShowPromoCode());
		}

		PopulateUtil.Populate(PlayerIdLabel, profile != null ? profile.Clide : string.Empty);
		PopulateUtil.Populate(VersionLabel, GameVersion.VERSION);
		ShowName();
		ShowSwitches();
	}

	private void OnDestroy()
	{
		if (profile != null)
		{
			profile.NameChanged -= ShowName;
		}
	}

	private void ShowName()
	{
		// Skips the update when the dialog is already destroyed or there is no profile.
		if (this && profile != null)
		{
			PopulateUtil.Populate(PlayerNameLabel, profile.Name);
		}
	}

	private void ShowSwitches()
	{
		if (MusicButton)
		{
			MusicButton.SetText(Sound.MusicEnabled ? Lang.Tran("settings-music-on", "Music: On") : Lang.Tran("settings-music-off", "Music: Off"));
		}
		if (SfxButton)
		{
			SfxButton.SetText(Sound.SfxEnabled ? Lang.Tran("settings-sfx-on", "Sound: On") : Lang.Tran("settings-sfx-off", "Sound: Off"));
		}
	}

	private void ShowPromoCode()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.redeemPromoCodeDialog);
		if (prefab != null)
		{
			RootUI.AddDialogPrefab(prefab);
		}
	}
}
