/*
 * Builds and drives the home-canvas HUD. Awake spawns the player HUD under CanvasUI and wires the
 * debug self-battle button; Start, which runs after it, hooks the WorldEditorUI and context menu,
 * queues first-run dialogs and attaches the rooster counters. Edit-mode changes, the context
 * menu's open state and dialog visibility decide which HUD sections are active, while OnEnable and
 * OnDisable swap a sound preset and the faction ambiance. Each LateUpdate drains the session's
 * canvas queue. The button handlers open dialogs, change scenes and, for battle, run a timed
 * shuttle departure and return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using comms;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;


/// <summary>
/// RequireComponent ensures GetComponent&lt;WorldEditorUI&gt; in Start finds one, so Editor is set
/// before UpdateUIModeView reads EditMode.
/// </summary>
[RequireComponent(typeof(WorldEditorUI))]
public class CanvasHud : BaseHudUi
{
    /// <summary>
    /// Assigned in Start, so handlers that read it depend on Start having run first.
    /// </summary>
    WorldEditorUI Editor;

    /// <summary>
    /// Created in Start only when ContextMenuPrefab is assigned; otherwise it stays null, which
    /// ContextIsOpen checks for.
    /// </summary>
    public CanvasContextMenu ContextMenu { get; private set; }
    /// <summary>
    /// Instantiated in Awake from playerHudPrefab; the notification and toaster members of this
    /// class forward to it.
    /// </summary>
    public PlayerHud PlayerHud { get; private set; }

    [SerializeField]
    PlayerHud playerHudPrefab;

    public GameObject CanvasUI;
    public GameObject EditModeUI;

    public GameObject Bottom;

    public TileWorld World { get { return TileWorld.Primary; } }


    public ButtonSymbol BattleSelfButton;

    public Toast QuestNotificationPrefab;
    public Toast GenericNotificationPrefab;
    public CanvasContextMenu ContextMenuPrefab;

    public RoosterSymbol ShopRooster;
    public RoosterSymbol LogRooster;
    public RoosterSymbol KingdomRooster;
    public RoosterSymbol BattleRooster;
    public RoosterSymbol TeamRooster;

    /// <summary>
    /// Records whether the "Not_HomeCanvas" sound preset is currently added, so OnEnable and
    /// OnDisable add and remove it only once per hide/show cycle.
    /// </summary>
    public bool PresetActive = false;

    public void Awake()
    {
        // The self-battle button is shown and subscribed only when the build is a debug or editor
        // build and DeviceSettings.DebugAllowed is true; every other combination hides it.
        if (BattleSelfButton != null)
        {
            if (Debug.isDebugBuild || Application.isEditor)
            {
                if (DeviceSettings.DebugAllowed)
                {
                    BattleSelfButton.gameObject.SetActive(true);
                    BattleSelfButton.Enable();
                    BattleSelfButton.OnClick += BattleSelfClicked;
                }
                else
                {
                    BattleSelfButton.gameObject.SetActive(false);
                }
            }
            else
            {
                BattleSelfButton.gameObject.SetActive(false);
            }
        }

        if (playerHudPrefab)
        {
            // AddChild instantiates the prefab as a child of CanvasUI, so the player HUD is hidden
            // together with CanvasUI when UpdateUIModeView enters edit mode.
            PlayerHud = NGUITools.AddChild(CanvasUI, playerHudPrefab.gameObject).GetComponent<PlayerHud>();
            // Esc handling is routed back through this class so that an open context menu is
            // closed before the player HUD's own Esc action runs.
            PlayerHud.EscKeyHandleOverride = EscKeyHandleOverride;
            
            // The player HUD's anchors are added to this HUD's screenAnchors list.
            if (PlayerHud.ScreenAnchors != null) { screenAnchors.AddRange(PlayerHud.ScreenAnchors); }
        }
    }

    public void Start()
    {
        var profile = Session.Instance.Profile;

        // HideOnDialog reports dialog open and close through HandleOnDialogOpen, which hides and
        // reshows this HUD.
        gameObject.AddComponent<HideOnDialog>().CustomHandler = HandleOnDialogOpen;

        Editor = GetComponent<WorldEditorUI>();
        Editor.EditModeChanged += HandleEditModeChanged;

        if (ContextMenuPrefab)
        {
            // Falls back to this object as parent when CanvasUI is not assigned.
            ContextMenu = NGUITools.AddChild(CanvasUI ? CanvasUI : gameObject, ContextMenuPrefab.gameObject).GetComponent<CanvasContextMenu>();
            ContextMenu.OpenStateChanged += HandleContextMenuStateChanged;
        }

        // Applies the initial visibility for whatever edit mode the editor starts in.
        UpdateUIModeView();

        // The naming dialog is queued only when the profile has no name and at least one name
        // change remains; LateUpdate pops the non-battle queue later.
        if (string.IsNullOrEmpty(profile.Name) && profile.profileExtraTo.nameChangesAvailable > 0)
        {
            Session.Instance.Queues.QueueNonBattle(() =>
            {
                NamePlayerDialog.Show();
            });
        }

        SetUpRoosters();

        if (ProfileConflictDialog.ShouldShowConflicts())
        {
            ProfileConflictDialog.Show();
        }

        // The GetComponent check keeps this object to a single tap handler; the handler gets a
        // back-reference so it can ask whether the context menu is open.
        if (GameFeatures.Instance.Canvas_TappableTroops && !gameObject.GetComponent<CanvasTapHandler>())
        {
            CanvasTapHandler handler = gameObject.AddComponent<CanvasTapHandler>();
            handler.canvasHud = this;
        }
    }

    void SpawnSpaceshipOverlay()
    {
        // The asset is chosen through the supplied selector on GameConfig, and the overlay is
        // added only if something was loaded.
        UnityEngine.Object overlayAsset =
            ResourceLoader.Instance.LoadWithFallback((GameConfig config) =>
                config.uiConfig.spaceshipOverlay);

        if (overlayAsset)
        {
            WorldView.Current.AddOverlayUiPrefab<HarvestBuildingOverlay>(overlayAsset);
        }
    }

    public Toast SpawnNotification()
    {
        return PlayerHud.SpawnNotification();
    }

    public Toast SpawnNotification(Toast notificationPrefab, float delay = 0)
    {
        return PlayerHud.SpawnNotification(notificationPrefab, delay);
    }

    /// <summary>
    /// Closes an open context menu first; only when none is open does the player HUD perform its
    /// own Esc action.
    /// </summary>
    private void EscKeyHandleOverride()
    {
        if (ContextMenu.Opened)
        {
            ContextMenu.Close();
        }
        else
        {
            PlayerHud.PerformEscKeyAction();
        }
    }
    
    private void ChatOpenedCloseChanged(bool opened)
    {
        // Disables world selection in the editor while chat is open and re-enables it when chat
        // closes.
        if (Editor != null) { Editor.Selectable = !opened; }
    }
    
    void OnEnable()
    {
        // Undoes the preset added by OnDisable. The roosters are refreshed because their counts
        // may have changed while the HUD was hidden.
        if (PresetActive)
        {
            Sound.RemovePreset("Not_HomeCanvas");
            PresetActive = false;
        }

        RefreshRoosters();
        FactionUtils.StartAmbiance();
    }
    
    void OnDisable() {
        // Adds the off-canvas sound preset when the HUD is hidden; the PresetActive flag stops it
        // from being added twice.
        if(PresetActive == false) {
            Sound.AddPreset("Not_HomeCanvas");
            PresetActive = true;
        }
        FactionUtils.StopAmbiance();
    }

    private void HandleOnDialogOpen(bool opened)
    {
        // Unity's destroyed-object check, because the dialog callback can arrive after this HUD
        // has been destroyed.
        if (!this) { return; }

        if (opened) 
        {
            gameObject.SetActive(false);
        } 
        else 
        {
            // On dialog close the HUD is reactivated only if a world view exists and is visible,
            // so it does not reappear over another scene.
            if (WorldView.Current && WorldView.Current.Visible)
            {
                gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// LateUpdate runs only while this object is active. That is why dialogs, which deactivate it
    /// through HandleOnDialogOpen, pause both queues.
    /// </summary>
    protected void LateUpdate()
    {
        // Canvas queue should only be popped if CanvasHud is visible
        if (Session.Exists && !Session.Instance.Queues.PopCanvasQueue(this))
        {
            // Only Pop if there is no canvas dialogs or components pending
            Session.Instance.Queues.PopNonBattleQueue();
        }
    }


    #region toasts

    public ToastStacker NotificationsToaster
    {
        // Forwarded from the PlayerHud created in Awake.
        get { return PlayerHud.NotificationsToaster; }
    }

    public ToastStacker DispatchMissionToaster
    {
        get { return PlayerHud.DispatchMissionToaster; }
    }

    #endregion


    public void PlayerIconClicked()
    {
        AvatarDialog.ShowAvatarOrLegacyFlagCreator();
    }


    void HandleEditModeChanged()
    {
        UpdateUIModeView();
        RefreshRoosters();
    }

    void HandleContextMenuStateChanged(bool opened)
    {
        // While the menu is open, the bottom bar and the player HUD's top-left and top-center
        // groups are hidden and shown again when it closes.
        GameObjectUtils.SetActiveIfExists(Bottom, !opened);

        if (PlayerHud)
        {
            GameObjectUtils.SetActiveIfExists(PlayerHud.TopLeft, !opened);
            GameObjectUtils.SetActiveIfExists(PlayerHud.TopCenter, !opened);

            if (SideBar.Current)
            {
                // The sidebar stays locked while the menu is open or the editor is in edit mode,
                // so closing the menu during edit mode keeps the lock.
                SideBar.Current.SetLock(opened || Editor.EditMode);
            }
        }
    }

    void UpdateUIModeView()
    {
        // CanvasUI and EditModeUI are kept mutually exclusive: exactly one of them is active for
        // the current mode.
        var isEditMode = Editor.EditMode;
        if (SideBar.Current) SideBar.Current.SetLock(isEditMode);
        GameObjectUtils.SetActiveIfExists(CanvasUI, !isEditMode);
        GameObjectUtils.SetActiveIfExists(EditModeUI, isEditMode);
    }

    public static GameObject LoadPrefab()
    {
        return ResourceLoader.Instance.Load(Config.Shared.uiConfig.canvasHud) as GameObject;
    }

    public static CanvasHud Load()
    {
        // Loads the HUD prefab named in uiConfig and adds it under RootUI, returning its CanvasHud
        // component.
        return RootUI.AddPrefab<CanvasHud>(LoadPrefab());
    }


    // BUTTONS

    public void StartEditModeClicked()
    {
        Editor.GetWorldEditor().StartEditMode();
    }

    public void BattleClicked()
    {
        // Battle button wants to handle something? Hard-coded logic for specific buildings follows.
        var hasStuffToFinish = false;
        // The scan only runs when battleBtnNeedsUnwrapAction is non-empty. hasStuffToFinish
        // becomes true at the first targetable building whose work is in progress and can be
        // finished, and then those actions run instead of battle selection.
        var wrapActions = Config.Globals.battleBtnNeedsUnwrapAction;
        if( wrapActions != null &&  wrapActions.Count > 0)
        {
            World.Entities.ForEachTargetableBuilding((EntityBuilding building) =>
            {
                if (building.WorkInProgress && building.CanFinishWork())
                {
                    hasStuffToFinish = true;
                    return false;
                }
                return true;
            });
        }
        if (hasStuffToFinish)
        {
            Session.Instance.Actions.Run(wrapActions);
        }
        else
        {
            // With shuttle departure enabled, every entity that has a shuttle template is told to
            // leave, and LandAfterDelay brings them back after the same delay that opens the
            // battle dialog.
            if(GameFeatures.Instance.CanvasShuttles_BattleDeparture)
            {
                var export = World.Entities.Entities.FindAll(e => e.ShuttleTemplate != null);
                if(export != null)
                {
                    foreach(var s in export)
                    {
                        var navi = s.FindComponent<ShuttleNavigation>();
                        navi.SetState(ShuttleNavigation.State.LeavingForBattle);
                    }
                }
            }
            
            FactionUtils.PostSoundEvent("battle_button", true);
        
            BattleSelectDialog.ShowAfterDelay(GameFeatures.Instance.CanvasShuttles_BattleButtonDelay);
            
            // The bottom bar is hidden for the button delay plus 0.1 s. For example, with a delay
            // of 2 the dialog and the shuttle return happen at 2 s and the bar reappears at 2.1 s.
            if(Bottom != null && GameFeatures.Instance.CanvasShuttles_BattleButtonDelay > 0)
            {
                Bottom.SetActive(false);
                // These coroutines run on the Session rather than on this HUD, so they keep
                // running if the HUD is deactivated, for example by the battle dialog opening.
                Session.Instance.StartCoroutine(SetBottomActiveAfterDelay());
            }
            
            if(GameFeatures.Instance.CanvasShuttles_BattleDeparture)
                Session.Instance.StartCoroutine(LandAfterDelay());
        }
    }
    private IEnumerator SetBottomActiveAfterDelay() {
        yield return new WaitForSeconds(GameFeatures.Instance.CanvasShuttles_BattleButtonDelay + 0.1f);
        // Checked again after the wait because Bottom may have been destroyed during it.
        if (Bottom != null)
        {
            Bottom.SetActive(true);
        }
    }
    private IEnumerator LandAfterDelay()
    {
        yield return new WaitForSeconds(GameFeatures.Instance.CanvasShuttles_BattleButtonDelay);

        // World resolves TileWorld.Primary again after the wait, so a world change during the
        // delay is seen here.
        if (World != null)
        {
            var export = World.Entities.Entities.FindAll(e => e.ShuttleTemplate != null);
            if (export != null)
            {
                foreach (var shuttle in export)
                {
                    ShuttleNavigation nav = shuttle.FindComponent<ShuttleNavigation>();
                    nav.SetState(ShuttleNavigation.State.ReturningFromBattle);
                }
            }
        }
    }

    public void BattleLogClicked()
    {
        BattleLogDialog.Show(false);
    }

    public void Rankings()
    {
        LeaderboardDashboard.Show();
    }

    public void OpenHub()
    {
        HubDialog.Show();
    }

    public void NotificationClicked()
    {
        BattleLogDialog.Show(false);
    }

    public void HubClicked()
    {
        // Opens the personal tournament dialog only when a tournament stage exists; otherwise the
        // click does nothing.
        PersonalTournamentStage phase = Session.Instance.Contests.PersonalTournament;
        if (phase != null)
        {
            phase.ShowMainDialog();
        }
    }

    public void BattleSelfClicked(ButtonSymbol button)
    {
        button.Enabled = false; // prevent the button from being pressed multiple times if the request takes a while - battle button itself is disabled when loading the battle
        BattleSelfStart();
    }

    /// <summary>
    /// Starts a debug battle against the player's own profile with rewards for the battle zone and
    /// no intro, then applies fightSelfPrototypeConfig when one is configured before switching
    /// scenes.
    /// </summary>
    public static void BattleSelfStart()
    {
        // Self Battle
        var profile = Session.Instance.Profile;

        BattleWorldSetup setup = AttackPlayerCommand.CreateDebugBattleSetup(profile, false);
        setup.PopulateRewardsForBattleZone();

        setup.BattleIntro = false;
        PrototypeConfig testProto = Config.Shared.globals.fightSelfPrototypeConfig;
        if (testProto != null)
        {
            Debug.Log("Loading prototype config " + testProto.id);
            setup.SetPrototype(testProto);
        }

        Session.Instance.Scenes.GoToWorldSetup(setup);
    }

    public void OpenShop()
    {
        ShopDialog.Show();
    }

    public void OpenAlliance()
    {
        // The variable holds the negation of AreAlliancesUnlocked(), so the alliance map opens
        // when the player is in an alliance or when that call returns false.
        var allianceUnlocked = !AllianceUtils.AreAlliancesUnlocked();

        if (Session.Instance.Profile.InAlliance || allianceUnlocked)
        {
            StartCoroutine(DelayButton(() => Session.Instance.Scenes.GoToAllianceMap()));
        }
        else if (Session.Instance.Profile.MembershipRequest != null &&
                 Session.Instance.Profile.MembershipRequest.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
        {
            StartCoroutine(DelayButton(() => WaitingJoinAllianceDialog.Show()));
        }
        else
        {
            StartCoroutine(DelayButton(() => JoinAllianceDialog.Show()));
        }
    }

    /// <summary>
    /// Each alliance action waits 0.2 s. The coroutine runs on this HUD, so it stops if the HUD is
    /// deactivated before then.
    /// </summary>
    private IEnumerator DelayButton(Action callback)
    {
        yield return new WaitForSeconds(0.2f);
        callback();
    }

    private void RefreshRoosters()
    {
        RefreshRooster(KingdomRooster);
        RefreshRooster(LogRooster);
        RefreshRooster(ShopRooster);
        RefreshRooster(BattleRooster);
        RefreshRooster(TeamRooster);
    }

    private void RefreshRooster(RoosterSymbol rooster)
    {
        if (rooster != null)
        {
            rooster.Refresh();
        }
    }

    private void SetUpRoosters()
    {
        // Four roosters get count formulas here; the battle rooster is configured separately by
        // RoosterUtils.
        SetUpRooster(KingdomRooster, IsKingdomLeagueActiveAndUnseen);
        SetUpRooster(LogRooster, GetLogRoosterCount);
        SetUpRooster(ShopRooster, GetShopRoosterCount);
        SetUpRooster(TeamRooster, GetTeamRoosterCount);

        RoosterUtils.SetBattleStoneRooster(BattleRooster);
    }

    private int GetTeamRoosterCount()
    {
        if (Session.HasProfile && Session.Instance.Profile.Troops != null) 
        {
            return Session.Instance.Profile.Troops.GetTeamRoosterCount();
        }
        return 0;
    }

    private void SetUpRooster(RoosterSymbol rooster, RoosterDelegate formula)
    {
        if (rooster != null) 
        {
            rooster.SetRoosterFormula(formula);
        }
    }

    /// <summary>
    /// Returns a count of 1 only when the kingdom league is in progress and the user has not seen
    /// it; any missing session, contests or league gives 0.
    /// </summary>
    private int IsKingdomLeagueActiveAndUnseen()
    {
        if (Session.Exists && Session.Instance.Contests != null && Session.Instance.Contests.KingdomLeague != null &&
            !Session.Instance.Contests.KingdomLeague.UserHaveSeen && Session.Instance.Contests.KingdomLeague is KingdomLeagueInProgress)
        {
            return 1;
        }
        return 0;
    }

    private int GetLogRoosterCount()
    {
        UserProfile profile = Session.Instance.Profile;
        List<BattleResultTO> defenses = profile.Records.RecentDefences;
        // Only defences that have recorded replay inputs and no campaign id are counted.
        defenses = defenses.FindAll((BattleResultTO b) => b.replay != null && b.replay.inputs != null && b.replay.inputs.Count > 0 && String.IsNullOrEmpty(b.campaignId));
        int count = 0;
        DateTime lastVisit = RoosterUtils.GetRoosterValueAsTime(RoosterType.LogViewTime);
        long lastVisitTimestamp = DateUtils.DateTimeToUnixMSTimestamp(lastVisit);
        foreach (BattleResultTO defense in defenses)
        {
            // The comparison is in Unix milliseconds and strictly greater. For example, with a
            // last visit at T, defences at T and T+5 give a count of 1.
            if ((long)defense.timestamp > lastVisitTimestamp) 
            { 
                count++; 
            }
        }
        return count;
    }

    private int GetShopRoosterCount()
    {
        ICollection<ShopCategory> categories = Config.Shared.shopCategories;
        int count = 0;
        // Sums the per-category rooster counts over all configured shop categories; no categories
        // gives 0.
        foreach (ShopCategory cat in categories) 
        {
            count += ConfigUtils.GetRoosterCountForShopCategory(cat);
        }
        return count;
    }

    public void ShowSpaceShip()
    {
        // The camera pan happens only when a world view with a camera exists and the pan feature
        // is enabled; otherwise the team screen opens without it.
        Session.Instance.Scenes.GoToTeamScreen();

        if (WorldView.Current != null && WorldView.Current.Camera != null && GameFeatures.Instance.Camera_SpaceShipPanEnabled)
        {     
            // The ground center is saved so the queued callback can return to it. The ground plane
            // is x/z, so prevPos.z is passed as the second pan coordinate.
            Vector3 prevPos = WorldView.Current.Camera.GetCameraCenterInGround();
            var pos = Config.Shared.uiConfig.canvasHudConfig.spaceshipButton;
            WorldView.Current.Camera.PanToPosition(pos.x, pos.y);

            // Runs the next time this HUD pops the canvas queue. It soft-pans back over the return
            // time and animates the camera height from minZoom back to the zoom it had when the
            // callback started.
            Session.Instance.Queues.QueueCanvasUnique((canvasHud) =>
            {
                WorldView.Current.Camera.SoftPanToPosition(prevPos.x, prevPos.z, GameFeatures.Instance.Camera_SpaceShipPanReturnTime);
                var zoom = WorldView.Current.Camera.CameraHeight;
                WorldView.Current.Camera.CameraHeight = WorldView.Current.Camera.minZoom;
                WorldView.Current.Camera.AnimateCameraHeight(zoom, GameFeatures.Instance.Camera_SpaceShipPanReturnTime);
            });
        }

    }

    public bool ContextIsOpen()
    {
        // CanvasTapHandler checks this to ignore taps while the context menu is open.
        return ContextMenu != null && ContextMenu.Opened;
    }
}
