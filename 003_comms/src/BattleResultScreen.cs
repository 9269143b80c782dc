/*
 * Runs the end-of-battle dialog. Show loads the prefab and assigns the world; Start, which Unity
 * calls later, pauses that world, finds its BattleDirector, activates the matching result section,
 * plays a result sound and may queue a rate prompt. The buttons then use the stored World and
 * director to replay the battle, restart it or end the session. Start fills director only when
 * World is set, so the button handlers rely on the dialog having been opened through Show.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using JsonFx.Json;
using UnityEngine;

public class BattleResultScreen : BaseDialog
{
    [SerializeField]
    BattleResultSection alwaysSection;
    [SerializeField]
    BattleResultSection[] battleTypeSections;

    [SerializeField]
    GameObject ButtonsHolder;
    [SerializeField]
    ButtonSymbol replayButton;
    [SerializeField]
    ButtonSymbol restartButton;

    TileWorld World;
    BattleDirector director;

    protected override void Start()
    {
        base.Start();
        if (World != null)
        {
            World.Paused = true;
            if (WorldView.Current)
                WorldView.Current.RevertTickRate();

            director = World.FindComponent<BattleDirector>();

            SetupProperSections();

            if (World.Setup is CampaignWorldSetup && replayButton)
                replayButton.Disable();

            Sound.StopMusic();

            // The tutorial counts as finished when the player switch exists; until then, replay is
            // disabled whenever a profile is loaded.
            var isTutorialFinished = Config.Shared.GetPlayerSwitcheById("tutorialfinished") != null;

            if (Session.Exists && Session.Instance.Profile != null && !isTutorialFinished && replayButton)
                replayButton.Disable();

            // The sound defaults to retreat; a loss without a retreat plays battle_lost instead.
            string soundEvent = "battle_retreat";
            if (director.UserWon)
                soundEvent = "battle_victory";
            else if (!director.UserRetreated)
                soundEvent = "battle_lost";
            FactionUtils.PostSoundEvent(soundEvent, true);
            if(director.UserWon)
            {
                TryShowRateGamePrompt();
                TryAskForPushNotification();
            }
        }
        // The restart button is hidden even when World is null.
        if (restartButton != null)
        {
            restartButton.gameObject.SetActive(false);
        }
    }

    public void BackgroundTapped()
    {
        Debug.Log("skipping");
    }

    /// <summary>
    /// Activates only the first section whose battleType matches the director's battle type and
    /// deactivates the rest, including later duplicates; null entries are skipped. Returns the
    /// chosen section, or null if none matches.
    /// </summary>
    BattleResultSection SetupProperSections()
    {
        BattleResultSection section = null;
        foreach (var brs in battleTypeSections)
        {
            if (brs)
            {
                var active = section == null && brs.battleType == BattleResultSection.GetBattleType(director);
                brs.gameObject.SetActive(active);
                if (active)
                    section = brs;
            }
        }
        return section;
    }

    public void ReplayClicked()
    {
        // For a defense, the battle log opens instead of a replay.
        if (director.UserOnDefense)
        {
            BattleLogDialog.Show(true);
            return;
        }

        Replay();
    }

    /// <summary>
    /// Builds a ReplayWorldSetup from the recorded inputs and the defender's troop levels, then
    /// switches scenes to it. Does nothing when the world has no InputRecorder.
    /// </summary>
    void Replay()
    {
        var inputRecorder = World.FindComponent<InputRecorder>();
        if (inputRecorder != null)
        {
            var resultTo = new BattleResultTO();
            inputRecorder.PopulateToTO(resultTo);

            TroopLevelsTO defenderTroopLevelsTO = null;
            if (World.Setup.Defender != null && World.Setup.Defender.Profile != null && World.Setup.Defender.Profile.Troops != null)
                defenderTroopLevelsTO = World.Setup.Defender.Profile.Troops.PopulateToTroopTO();
            var replySetup = new ReplayWorldSetup(World.Setup.Layout, resultTo, defenderTroopLevelsTO);
            // Replaying a replay copies its data into the new setup; otherwise, cancelling the
            // replay makes this world primary again and reopens the result screen for it.
            if (World.Setup is ReplayWorldSetup)
            {
                (World.Setup as ReplayWorldSetup).CopyTo(replySetup);
            }
            else
            {
                var finalWorld = World;
                replySetup.CancelledReplayOverride = () =>
                {
                    TileWorld.Primary = World;
                    Show(finalWorld);
                };
            }

            Session.Instance.Scenes.GoToWorldSetup(replySetup);
        }
    }

    public void HomeClicked()
    {
        // After a war contest win against the defender holding the alliance's last progress node,
        // the king defeated dialog shows first, and going home waits until it ends.
        var pvpSetup = director.Setup as PVPWorldSetup;
        if (pvpSetup != null)
        {
            if (director.UserWon && !string.IsNullOrEmpty(pvpSetup.ContestNodeId))
            {
                var progress = Session.Instance.Contests.War.GetProgressOfAlliance(Session.Instance.Profile.Alliance.Id);
                var lastNode = progress.nodes[progress.nodes.Count - 1];
                if (pvpSetup.Defender.Clide == lastNode.clide)
                {
                    var kingLostVo = KingDefeatedDialog.CreateDialog(pvpSetup.Defender);
                    kingLostVo.Ended = GoHome;
                    return;
                }
            }
        }

        GoHome();
    }

    /// <summary>
    /// Ends the world's session and destroys this dialog.
    /// </summary>
    void GoHome()
    {
        World.WorldSession.OnEndOfSession();
        Destroy(gameObject);
    }

    /// <summary>
    /// Queues the rate prompt only when a rate URL exists, the castle level meets the configured
    /// minimum, the user has not rated yet, and enough attacks have happened since the prompt was
    /// last dismissed.
    /// </summary>
    void TryShowRateGamePrompt()
    {
        UserProfile profile = Session.Instance.Profile;
        if (!AppUtils.HasRateGameURL() || profile.CastleLevel < Config.Globals.rateGameCastleLevel ||
            profile.HasAlreadyRatedGame())
        {
            return;
        }

        int battlesSinceLastDismissed =
            profile.Records.GetAttackCountSinceTime(profile.profileExtraTo.rateGameDismissedTime);
        if (battlesSinceLastDismissed >= Config.Globals.rateGameBattleCount)
        {
            Session.Instance.Queues.QueueCanvasUnique(ShowRateGamePrompt);
        }
    }

    /// <summary>
    /// The override has no body, so a close request from the background does nothing here.
    /// </summary>
    public override void CloseFromBackground()
    {
    }
    #region static
    /// <summary>
    /// World is assigned right after the dialog is added; Start runs later, so it already sees the
    /// world.
    /// </summary>
    public static void Show(TileWorld world)
    {
        var prefab = Resources.Load("UI/dialogs/BattleResult");
        var dialog = RootUI.AddDialogPrefab<BattleResultScreen>(prefab);
        dialog.World = world;
    }
    #endregion

	#region rategame
	/// <summary>
	/// Offers a dismiss button and a confirm button; confirming records the rating and opens the
	/// rate URL.
	/// </summary>
	static void ShowRateGamePrompt (CanvasHud hud)
    {
        var buttons = new Dictionary<string, Action>
        {
            {Lang.Tran("rate-game-cancel", "No, thanks!"), Session.Instance.Profile.DismissRateGame},
            {Lang.Tran("rate-game-confirm", "Sure!"), () =>
            {
                Session.Instance.Profile.ConfirmRateGame();
                AppUtils.GoToRateGameURL();
            }}
        };

		var data = new BasicDialog.DialogData("title-headline-1");
		data.Title = Lang.Tran("rate-game-title", "Rate Us!");
		// Uses an environment-specific headline when a translation exists for it, and the generic
		// headline otherwise.
		string tranTag = "rate-game-headline-" + EnvironmentPrefs.environment;
		data.Headline = Lang.HasTran (tranTag) ? Lang.Tran (tranTag, (string)null) : Lang.Tran ("rate-game-headline", "Love Rival Kingdoms?");
		data.Body = Lang.Tran("rate-game-desc", (string)null);
		data.Buttons = buttons;
        BasicDialog.Show (data);
    }
    #endregion

    #region pushNotif
    public static void TryAskForPushNotification()
    {
    }

    static void ShowAskForPushNotification(CanvasHud hud)
    {
        PushNotificationUtils.AskForPushNotification();
    }
    #endregion

    /// <summary>
    /// Starts the same world setup again.
    /// </summary>
    public void RepeatClicked()
    {
        Session.Instance.Scenes.GoToWorldSetup(
            World.Setup
            );
    }
}
