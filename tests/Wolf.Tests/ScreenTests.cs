using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// The home HUD's buttons, pressed as the HUD prefab wires them (a message to the HUD's own
/// methods): each top-level screen finds its prefab in the config and opens with no error incident.
/// </summary>
[Collection("Engine")]
public class ScreenTests
{
	public static TheoryData<string, Func<bool>> Buttons => new TheoryData<string, Func<bool>>
	{
		{ "OpenShop", Opened<ShopDialog> },
		{ "BattleClicked", Opened<BattleSelectDialog> },
		{ "BattleLogClicked", Opened<BattleLogDialog> },
		{ "Rankings", Opened<LeaderboardDashboard> },
		{ "OpenHub", Opened<HubDialog> },
		{ "OpenAlliance", Opened<JoinAllianceDialog> },
		{ "ShowSpaceShip", Opened<CharacterDialog> },
		{ "PlayerNameClicked", Opened<SettingsDialog> },
		{ "OnNewsFeedClicked", Opened<NewsFeed> },
	};

	[Theory]
	[MemberData(nameof(Buttons))]
	public void HudButtonOpensItsScreenWithNoErrorIncident(string button, Func<bool> opened)
	{
		StartTests.StartMain(true);
		StartTests.RunFramesUntil(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		CanvasHud hud = (CanvasHud)WorldView.Current.HudUi;
		// The settings button sits on the player's part of the HUD; the news button's container
		// on the HUD prefab, whose art is missing.
		GameObject target = button == "PlayerNameClicked" ? hud.PlayerHud.gameObject
			: button == "OnNewsFeedClicked" ? hud.gameObject.AddComponent<NewsFeedButtonContainer>().gameObject
			: hud.gameObject;

		target.SendMessage(button);
		// Until the screen has been open for a second: its own Start and first frames run too.
		ErrorIncident incident = null;
		int framesOpen = 0;
		StartTests.RunFramesUntil(() =>
		{
			incident = incident ?? App.Instance.Errors.Incident;
			framesOpen = opened() ? framesOpen + 1 : 0;
			return incident != null || framesOpen == 30;
		});

		Assert.Null(incident);
	}

	static bool Opened<T>() where T : UnityEngine.Object
	{
		return UnityEngine.Object.FindObjectsOfType<T>().Length > 0;
	}
}
