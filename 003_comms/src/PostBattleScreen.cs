/*
 * Post-battle dialog. Show loads the prefab and hands it the finished world; Start then pauses
 * that world, resets the tick rate, plays the win or loss sting, fills the reward area and records
 * whether the last battle was won. Buttons lead to a replay built from the recorded inputs, to
 * going home (after a defeated-king dialog in some war battles), or to restarting the same setup.
 * After a win, a rate-game prompt may be queued once enough attacks have passed since it was last
 * dismissed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class PostBattleScreen : BaseDialog
{
    [SerializeField]
    private ButtonSymbol continueButton;
    [SerializeField]
    private ButtonSymbol replayButton;
    [SerializeField]
    private ButtonSymbol restartButton;
    [SerializeField]
    private BattleResultRewards rewardArea;
    [SerializeField]
    private TroopUIAnimation troopUIAnimation;
    [SerializeField]
    private PostBattleTroopXPGain TroopPrefab;
    [SerializeField]
    private SAPooledUITable TroopGrid;

    // Fields

    private TileWorld World;
    private BattleDirector director;
    static Action bhl;

    // Unity events

    protected override void Start()
    {
        base.Start();

        // Without a world, Start only hides the restart button.
        if (World != null)
        {
            World.Paused = true;

            if (WorldView.Current)
            {
                WorldView.Current.RevertTickRate();
            }

            this.director = World.FindComponent<BattleDirector>();

            // Campaign battles never offer a replay.
            if (World.Setup is CampaignWorldSetup && replayButton)
            {
                replayButton.gameObject.SetActive(false);
            }

            if (director != null)
            {
                Sound.PostEvent(director.UserWon ? "battle_won_sting" : "battle_lost_sting", null, false);
            }

            if (Session.Exists && Session.Instance.Profile != null)
            {
                // if tutorial not finished, disable replay
                if (Config.Shared.GetPlayerSwitcheById("tutorialfinished") == null)
                {
                    if (replayButton)
                        replayButton.Disable();
                }
                if (director != null)
                    StartCoroutine(ResultVoice());
            }

            // director is used here only when the world has one.
            if (director != null && director.UserWon)
            {
                TryShowRateGamePrompt();
                TryAskForPushNotification();
            }
            if (rewardArea != null && director != null)
                rewardArea.SetUpWon(director, false);
            GameObjectUtils.SetActiveIfExists(TroopGrid, false);
            GameObjectUtils.SetActiveIfExists(troopUIAnimation, false);

            if (director != null)
                Session.Instance.Profile.Records.LastBattleWonInCurrentSession = director.UserWon;
        }
        if (restartButton != null)
            restartButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Picks the voice line after the sting. A win waits five seconds and plays victory, a retreat
    /// plays retreat, and any other loss plays lost.
    /// </summary>
    private IEnumerator ResultVoice()
    {
        if (director.UserWon)
        {
            yield return new WaitForSeconds(5f);
        }

        string sfxEvent = "battle_retreat";
        if (director.UserWon)
        {
            sfxEvent = "battle_victory";
        }
        else if (!director.UserRetreated)
        {
            sfxEvent = "battle_lost";
        }
        FactionUtils.PostSoundEvent(sfxEvent, true);
    }

    // Event handlers

    public void BackgroundTapped()
    {
        Debug.Log("skipping");
    }

    /// <summary>
    /// Defense battles open the battle log instead of starting a replay directly.
    /// </summary>
    public void ReplayClicked()
    {
        if (director != null && director.UserOnDefense)
            BattleLogDialog.Show(true);
        else
            Replay();
    }

    /// <summary>
    /// Builds a ReplayWorldSetup from the same layout, the recorded inputs and the defender's troop
    /// levels. A replay of a replay copies the existing replay settings across; otherwise a cancel
    /// override is set that makes this world primary again and reopens the XP dialog or this
    /// screen. Nothing happens without an InputRecorder.
    /// </summary>
    private void Replay()
    {
        // don't reroll layout
        var rec = World.FindComponent<InputRecorder>();
        if (rec != null)
        {
            var result = new BattleResultTO();
            rec.PopulateToTO(result);

            TroopLevelsTO defenderTroopLevels = null;
            if (World.Setup.Defender != null && World.Setup.Defender.Profile != null && World.Setup.Defender.Profile.Troops != null)
            {
                defenderTroopLevels = World.Setup.Defender.Profile.Troops.PopulateToTroopTO();
            }

            var worldSetup = new ReplayWorldSetup(World.Setup.Layout, result, defenderTroopLevels);
            if (World.Setup is ReplayWorldSetup)
            {
                (World.Setup as ReplayWorldSetup).CopyTo(worldSetup);
            }
            else
            {
                // Captured for the cancel callback, so it reopens dialogs on this battle's world.
                var finalWorld = World;

                worldSetup.CancelledReplayOverride = delegate()
                {
                    DialogBackgroundSceneView<TroopSelectView>.Ensure(Config.Shared.uiConfig.TroopSelectViewPrefab);
                    TileWorld.Primary = World;

                    // The XP dialog reopens only for attacks that gave XP; otherwise the callback
                    // reopens this screen for the same world.
                    if (director != null && !director.UserOnDefense && TileWorldUtils.BattleGaveXP(World))
                    {
                        PostBattleXPDialog.Show(finalWorld);
                    }
                    else
                    {
                        PostBattleScreen.Show(finalWorld);
                    }
                };
            }

            Session.Instance.Scenes.GoToWorldSetup(worldSetup);
        }
    }

    public void HomeClicked()
    {
        // For a won war battle whose defender is the last node in the alliance's progress, a
        // defeated-king dialog is shown first, and going home waits until it ends.
        if (director != null && director.Setup is PVPWorldSetup)
        {
            var ws = (PVPWorldSetup)director.Setup;
            if (director.UserWon && !String.IsNullOrEmpty(ws.ContestNodeId))
            {
                var progress = Session.Instance.Contests.War.GetProgressOfAlliance(Session.Instance.Profile.Alliance.Id);
                var node = progress.nodes[progress.nodes.Count - 1];
                if (ws.Defender.Clide == node.clide)
                {
                    var dialog = KingDefeatedDialog.CreateDialog(ws.Defender);
                    dialog.Ended = GoHome;
                    return;
                }
            }
        }


        GoHome();
    }

    private void GoHome()
    {
        // Ends the world session before destroying the dialog.
        World.WorldSession.OnEndOfSession();
        GameObject.Destroy(this.gameObject);
    }

    /// <summary>
    /// Queues the prompt only when a rating URL exists, the castle level meets the configured
    /// minimum, the player has not already rated, and the attacks since the last dismissal reach
    /// the configured count. For example, with a count of 5, the fifth attack after a dismissal
    /// queues it.
    /// </summary>
    private void TryShowRateGamePrompt()
    {
        // show rate game window if criteria is met
        UserProfile profile = Session.Instance.Profile;

        if (!AppUtils.HasRateGameURL() || profile.CastleLevel < Config.Globals.rateGameCastleLevel || profile.HasAlreadyRatedGame())
        {
            return;
        }

        int battles = profile.Records.GetAttackCountSinceTime(profile.profileExtraTo.rateGameDismissedTime);

        if (battles >= Config.Globals.rateGameBattleCount)
        {
            Session.Instance.Queues.QueueCanvasUnique(ShowRateGamePrompt);
        }
    }

    /// <summary>
    /// Left empty, so a background tap does not close this dialog.
    /// </summary>
    public override void CloseFromBackground()
    {
    }

    // Static methods
    public static void Show(TileWorld world)
    {
        var prefab = Resources.Load("UI/dialogs/PostBattle");
        var dialog = RootUI.AddDialogPrefab<PostBattleScreen>(prefab);

        // Start reads World; Unity calls Start later than this instantiation, so the field is set
        // in time.
        dialog.World = world;
    }

    private static void ShowRateGamePrompt(CanvasHud hud)
    {
        // Declining dismisses the prompt through the profile; confirming records the rating and
        // opens the rating URL.
        var options = new Dictionary<string, Action>()
        {
            {Lang.Tran("rate-game-cancel", "No, thanks!"), Session.Instance.Profile.DismissRateGame},
            {
                Lang.Tran("rate-game-confirm", "Sure!"), delegate()
                {
                    Session.Instance.Profile.ConfirmRateGame();
                    AppUtils.GoToRateGameURL();
                }
            }
        };

        var data = new BasicDialog.DialogData("title-headline-1");
        data.Title = Lang.Tran("rate-game-title", "Rate Us!");
        // Uses an environment-specific headline when a translation for it exists, otherwise the
        // generic headline.
        string key = "rate-game-headline-" + EnvironmentPrefs.environment;
        data.Headline = Lang.HasTran(key) ? Lang.Tran(key) : Lang.Tran("rate-game-headline", "Love Rival Kingdoms?");
        data.Body = Lang.Tran("rate-game-desc");
        data.Buttons = options;

        BasicDialog.Show(data);
    }

    public static void TryAskForPushNotification()
    {
    }

    private static void ShowAskForPushNotification(CanvasHud hud)
    {
        PushNotificationUtils.AskForPushNotification();
    }

    public void RepeatClicked()
    {
        // Restarts with the same setup object, not with a replay setup.
        Session.Instance.Scenes.GoToWorldSetup(World.Setup);
    }
}
