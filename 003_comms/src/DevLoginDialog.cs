using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The developer login shown at start while dev login is on: pick the server environment and the
/// account (the username typed, or a new player), then log in online; or play offline.
/// </summary>
public class DevLoginDialog : BaseDialog
{
	public UIInput UsernameInput;
	public UILabel EnvironmentLabel;
	public ButtonSymbol EnvironmentButton;
	public ButtonSymbol LoginButton;
	public ButtonSymbol NewPlayerButton;
	public ButtonSymbol OfflineButton;

	public static DevLoginDialog Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load("UI/dialogs/DevLoginDialog");
		return prefab ? RootUI.AddDialogPrefab<DevLoginDialog>(prefab) : null;
	}

	protected override void Start()
	{
		base.Start();
		if (EnvironmentButton)
		{
			EnvironmentButton.ResetOnClick(btn => NextEnvironment());
		}
		if (LoginButton)
		{
			LoginButton.ResetOnClick(btn => Login(UsernameInput ? UsernameInput.value : AuthSettings.Instance.Username));
		}
		if (NewPlayerButton)
		{
			NewPlayerButton.ResetOnClick(btn => NewPlayer());
		}
		if (OfflineButton)
		{
			OfflineButton.ResetOnClick(btn => PlayOffline());
		}
		ShowEnvironment();
	}

	private void ShowEnvironment()
	{
		AuthSettings.Instance.Load();
		PopulateUtil.Populate(EnvironmentLabel, EnvironmentPrefs.environment);
		if (UsernameInput)
		{
			UsernameInput.value = AuthSettings.Instance.Username ?? string.Empty;
		}
	}

	/// <summary>Steps through the configured environments in name order.</summary>
	private void NextEnvironment()
	{
		List<string> names = AppConfig.envConfigs.Keys.OrderBy(n => n).ToList();
		if (names.Count == 0)
		{
			return;
		}
		int index = names.IndexOf(EnvironmentPrefs.environment);
		EnvironmentPrefs.environment = names[(index + 1) % names.Count];
		ShowEnvironment();
	}

	/// <summary>A changed username drops the stored credentials, so the server looks the name up.</summary>
	private void Login(string username)
	{
		if (IsClosed)
		{
			return;
		}
		AuthSettings settings = AuthSettings.Instance;
		settings.Username = string.IsNullOrEmpty(username) ? null : username.Trim();
		settings.Save();
		EnvironmentPrefs.Save();
		Close();
		Session.Instance.StartPlayingOnline(EnvironmentPrefs.environment);
	}

	private void NewPlayer()
	{
		if (IsClosed)
		{
			return;
		}
		AuthSettings.Instance.Clear();
		EnvironmentPrefs.Save();
		Close();
		Session.Instance.StartPlayingOnline(EnvironmentPrefs.environment);
	}

	private void PlayOffline()
	{
		if (IsClosed)
		{
			return;
		}
		Close();
		Session.Instance.StartPlayingMocked();
	}

	/// <summary>An account must be picked; touching outside does nothing.</summary>
	public override void CloseFromBackground()
	{
	}

	public override void CloseFromEscKey()
	{
	}
}
