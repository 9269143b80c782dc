/*
 * Builds the replay HUD. The two Show methods load separate configured prefabs for normal and
 * attacked-player replays. Start fills in the players line, the attacker's name, alliance and
 * emblem, the camera tracking button, the defence age label and the share button. It also starts
 * camera tracking and listens for drag or zoom to switch to manual. RetreatBattle either runs the
 * replay's cancel override or returns to the home or last-attack scene.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A matching hud that lives under the scene itself, just as on the previous iteration of the battle screen.
/// </summary>
public class ReplayHud : BaseBattleHud
{
    [SerializeField] private UILabel playersLbl;
    [SerializeField] private UILabel nameLbl;
    [SerializeField] private UILabel allianceLbl;
    [SerializeField] private EmblemSymbol emblem;
	[SerializeField] private UILabel DefenceAgeLabel;
	[SerializeField] private ButtonSymbol cameraTrackingButton;
	[SerializeField] private ButtonSymbol shareButton;

    private InputProcessor inputProcessor;

    public static ReplayHud Show()
    {
        var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.replayHud) as GameObject;
        return RootUI.AddPrefab<ReplayHud>(prefab);
    }

    public static ReplayHud ShowAttackedReplay()
    {
        var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.replayAttackedHud) as GameObject;
        return RootUI.AddPrefab<ReplayHud>(prefab);
    }

    /// <summary>
    /// Adds the alliance when there is one; player X of alliance Y gives the default text X of Y,
    /// and a player with no alliance keeps the bare name.
    /// </summary>
    private string GetPlayerName(WorldPlayerInfo player)
    {
        var playerName = player.Name;

        if (player.Alliance != null)
        {
            playerName = Lang.Tran("name-of-alliance", new Dictionary<string,string> {{"Name", playerName}, {"AllianceName", player.Alliance.Name}}, "[Name] of [AllianceName]");
        }

        return playerName;
    }

    protected override void Start()
    {
        base.Start();

        var attacker = Director.Setup.Attacker;
        var defender = Director.Setup.Defender;
		

        if (playersLbl)
        {
            playersLbl.text = Lang.Tran("replay-players-info", new Dictionary<string, string> {{"AttackerName", GetPlayerName(attacker)}, {"DefenderName", GetPlayerName(defender)}}, "[AttackerName] VS [DefenderName]");
        }
		
		PopulateUtil.Populate(nameLbl, attacker.Name);
		PopulateUtil.Populate(allianceLbl, attacker.Alliance != null ? attacker.Alliance.Name : string.Empty);
		
		// The tracking button appears only when the battleCameraTracking feature resolves true,
		// with false as its default.
		GameObjectUtils.SetActiveIfExists(cameraTrackingButton, ConfigUtils.Resolve(Config.Shared.feature.battleCameraTracking, false));
		
        if (emblem)
        {
            if (attacker.Alliance != null)
            {
                emblem.Setup(attacker.Alliance);
            }
            else
            {
                emblem.gameObject.SetActive(false);
            }
        }

        inputProcessor = World.FindComponent<InputProcessor>();
        // Start out by tracking camera in replays.
		inputProcessor.TrackCamera = true;
		UpdateCameraTrackingButton();
		
		if (DefenceAgeLabel != null) {
			bool showDefenceAge = false;
			
			var setup = (World.Setup as ReplayWorldSetup);
            // The age is shown only for replays of an attack on the user.
            if (setup != null && setup.IsUserAttackedReplay)
			{
                showDefenceAge = setup.IsUserAttackedReplay;

                // The server timestamp is converted to local time. The elapsed time to now is
                // formatted as [Time] ago.
                var actualTime = ServerTime.Instance.ServerToLocalTime(setup.resultTo.timestamp);
				PopulateUtil.Populate(DefenceAgeLabel, Lang.Tran("battle-log-time-ago", "Time", DateUtils.CreateFriendlyTimeSpanString(DateTime.Now - actualTime, string.Empty, false), "[Time] ago"));
			}
			
			DefenceAgeLabel.gameObject.SetActive(showDefenceAge);
		}
		
		if (shareButton)
		{
            var replaySetup = (World.Setup as ReplayWorldSetup);
            if (replaySetup != null && comms.SendChatCommand.CanShareReplay(replaySetup.resultTo))
            {
                // Sharing starts on click. The button hides only after a successful share and
                // stays visible after a failure.
                shareButton.OnClick += delegate (ButtonSymbol obj) { comms.SendChatCommand.StartShareReplay(replaySetup.resultTo, delegate(bool shared) {
                    if (shared) shareButton.gameObject.SetActive(false); //hide button
                });};
            }
            else
            {
                // The button is hidden for non-replay setups and for replays that cannot be
                // shared.
                shareButton.gameObject.SetActive(false);
            }
		}
		
		WorldView.Current.Camera.OnDragOrZoomChange += TrackCamera;
		
		Analytics.TrackEvent("app.view", "app_funnel_page", "battle_replay");
		Sound.SwitchMusic(Sound.Music.Battle);
    }

    
    public void TrackCamera(bool dragOrZoom)
    {
        // Any drag or zoom during auto-tracking switches to manual once. Calls with false, or
        // during manual mode, change nothing.
        if (dragOrZoom && inputProcessor.TrackCamera)
        {
            inputProcessor.TrackCamera = false; 
            UpdateCameraTrackingButton();
        }
    }
    
    public void CameraTrackingClicked()
    {
        // Toggles between auto and manual, then updates the button label.
        inputProcessor.TrackCamera = !inputProcessor.TrackCamera;
        UpdateCameraTrackingButton();
    }
    
    private void UpdateCameraTrackingButton()
    {
        if (cameraTrackingButton)
        {
            var text = inputProcessor.TrackCamera ? Lang.Tran("replay-camera-track", "Auto") : Lang.Tran("replay-camera-free", "Manual");
            cameraTrackingButton.SetText(text);
        }
    }
    
    public override string GetExitText()
    {
        return Lang.Tran("question-exit-replay", "Exit Replay?");
    }

    public override string GetExitButtonText()
    {
        return Lang.Tran("button-exit-replay", "Exit");
    }

    public override void RetreatBattle()
    {
        var setup = (World.Setup as ReplayWorldSetup);
        if (setup != null && setup.CancelledReplayOverride != null)
        {
            // The world is paused before handing control to the replay's own cancel action.
            World.Paused = true;
            setup.CancelledReplayOverride();
        }
        else
        {
            Session.Instance.Scenes.GoToHomeOrLastAttack();
        }
    }

}
