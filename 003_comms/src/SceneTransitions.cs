/*
 * Moves the game between the tile world, map scenes, the team screen and some dialogs, running
 * each move as a coroutine on this component. Most trips begin with PrepForTravel, which stops any
 * coroutine already running here, sets Travelling, disables touch and advances the shared
 * flightPlan. A task then runs the current view's departure hook and shows a Transition lock. Once
 * the fade-in ends it swaps scenes, releases the lock, runs the arrival hook, and calls
 * FinishUpTravel to turn touch back on. StopForDestroy and OnDestroy restore touch when a trip is
 * cut short.
 */
using System;
using System.Collections;
using UnityEngine;
using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class SceneTransitions : MonoBehaviour
{
    /// <summary>
    /// Shared by every trip and handed to the views' arrival and departure hooks. From stays null
    /// until the second trip, which UnloadUnusedAssetsIfRequired relies on.
    /// </summary>
    private SceneFlightPlan flightPlan = new SceneFlightPlan();

    public bool Travelling { get; private set; }

    /// <summary>
    /// True from PrepForTravel until FinishUpTravel, or while the Transition system reports a
    /// transition of its own.
    /// </summary>
    public bool TravellingOrTransitioning {get{return Travelling || Transition.Transitioning;}}

    /// <summary>
    /// An inactive home world view counts only when allowInactive is set, and any open map makes
    /// the result false.
    /// </summary>
    public bool AtHomeLand(bool allowInactive = false)
    {
        return WorldView.Current && (WorldView.Current.gameObject.activeInHierarchy || allowInactive) && WorldView.Current.World == Session.Instance.Profile.World && !HasMap();
    }

    /// <summary>
    /// A battle means a visible world view whose setup is not peaceful, with no map open over it.
    /// </summary>
    public bool AtBattle()
    {
        return WorldView.Current && WorldView.Current.gameObject.activeInHierarchy && WorldView.Current.World != null && !WorldView.Current.World.Setup.IsPeaceful && !HasMap();
    }

    public bool HasMap()
    {
        return MapView.CurrentMap != null;
    }

    public Coroutine GoToHomeOrLastAttack()
    {
        // PlayAttackedReplayIfExists returns null when no auto-replayable defence is stored, so a
        // pending replay takes priority over going home.
        return PlayAttackedReplayIfExists() ?? GoToHomeWorld();
    }

    private Coroutine PlayAttackedReplayIfExists()
    {
        if (Session.HasProfile)
        {
            var lastAttack = UserProfile.Current.Records.TryGetAutoReplayableDefence();
            if (lastAttack != null)
            {
                return ReplayAttackCommand.StartUserBeingAttacked(lastAttack);
            }
        }
        return null;
    }

    public Coroutine GoToHomeWorld(Action onFinished = null)
    {
        var profile = Session.Instance.InitUserProfile();

        // If the home world view still exists under an open map, the map is torn down and the view
        // reactivated instead of reloading the level.
        if (WorldView.Current && WorldView.Current.World == profile.World && HasMap()) {
            // This local hides the field; it is the new To entry returned by PrepForTravel, and
            // the world is recorded on it.
            var flightPlan = this.PrepForTravel(SceneType.TileWorld);
            flightPlan.World = WorldView.Current.World;
            return StartCoroutine(RestoreWorldFromMapTask(onFinished));
        }

        return GoToWorld(profile.World, onFinished);
    }

    public Coroutine GoToWorldSetup(WorldSetup worldSetup, Action onFinished = null, Transition.Lock transition = null)
    {
        TileWorld world = new TileWorld(worldSetup);
        return GoToWorld(world, onFinished, transition);
    }

    public Coroutine GoToWorld(TileWorld world, Action onFinished = null, Transition.Lock transition = null)
    {
        AppCrashDetection.MarkAppScreen(world.Setup.ToString());

        var flightPlan = this.PrepForTravel(SceneType.TileWorld);
        flightPlan.World = world;
        return StartCoroutine(LoadWorldTask(world, onFinished, transition));
    }

    /// <summary>
    /// Before anything is unloaded, the target world is made primary so that pushing a pre-load
    /// context and reevaluating it can start action sequences for that world. Only after they
    /// settle does the old scene depart and the world prefab load behind the transition.
    /// </summary>
    private IEnumerator LoadWorldTask(TileWorld world, Action onFinished = null, Transition.Lock transition = null)
    {
        // Primary is switched to the target only while the context is evaluated, then put back at
        // 287 until the real swap at 303.
        var prevWorld = TileWorld.Primary;
        world.Paused = true;

        TileWorld.Primary = world;
        PreWorldLoadContext context = PreWorldLoadContext.CreateAndPopulate(Config.Shared, new ClientContextTO
        {
            PreWorldLoadContext = new PreWorldLoadContextTO
            {
                worldType = world.Setup.GetWorldType()
            }
        });

        Logger.InfoCh("actions", "Loading world. Pushing context ", context);
        Session.Instance.Context.PushContext(context);
        bool actions = false;
        // Captures the current To reference. If an action sequence starts another trip,
        // PrepForTravel installs a new To object, the comparison at 280 fails and this load gives
        // up.
        var flightTo = flightPlan.To;
        int attempt = 0;
        // Each round reevaluates the context and waits, with touch enabled, for any returned
        // sequence. For example, two sequences followed by none means rounds 0 and 1 wait and
        // round 2 breaks with actions set. No more than 100 rounds run.
        while (attempt < 100) {
            RootUI.Instance.TouchControlsEnabled = true;
            var runningSequence = Session.Instance.Context.ReevaluateContext();
            if (runningSequence != null) {
                Logger.InfoCh("actions", "Waiting for action sequence", attempt, "of", 100, "to finish");
                while (!runningSequence.Ended) yield return null;
                RootUI.Instance.TouchControlsEnabled = false;
                Logger.InfoCh("actions", "Action sequence finished, continuing to load world");
                actions = true;
            } else {
                RootUI.Instance.TouchControlsEnabled = false;
                break;
            }
            attempt++;
        }

        Session.Instance.Context.RemoveContext(context);

        if (actions) {
            // The check is by reference: only a new SwitchDestination call changes To, and the
            // cancelled load releases the caller's lock without running onFinished.
            if (flightTo != flightPlan.To) {
                Logger.InfoCh("actions", "Load world " + world.Setup + " ran action to load " + flightPlan.To.Type + ". Cancelling previous " + flightTo.Type);
                if (transition != null) transition.Release();
                yield break;
            }
            Logger.InfoCh("actions", "Load world " + world.Setup + " but some action is running on Preload.");
        }
        // When there was no previous primary world, the target simply stays primary.
        if (prevWorld != null) TileWorld.Primary = prevWorld;
        RootUI.Instance.CloseAllDialogs();

        if (MapView.CurrentMap || WorldView.Current)
            yield return StartCoroutine(DepartFromCurrentScene());

        // A lock passed in by the caller is reused, so the screen stays covered from the caller's
        // transition through this load.
        if (transition == null) transition = Transition.Show();

        yield return null;
        // Scenes are only swapped once the fade-in has finished covering the screen.
        while(Transition.State == TranstionState.FadingIn)
            yield return null;

        var analyticname = "world-"+world.Setup.GetType();

        LoadTimeTracker.StartAnalyticRecord(analyticname, false);

        TileWorld.Primary = world;

        // The Blank level drops the old scene, and the yield lets the level change take effect
        // before unloading assets and building the new view.
        Application.LoadLevel("Blank");
        yield return null;
        yield return StartCoroutine(UnloadUnusedAssetsIfRequired());

        yield return StartCoroutine(world.WorldSession.OnBeforeWorldViewLoaded());

        // The world stays paused through context evaluation and OnBeforeWorldViewLoaded, and
        // resumes just before its view is built.
        world.Paused = false;

        WorldView.ClearCurrent();

        GameObject prefab = WorldView.LoadTileWorldPrefab();
        ResourceLoader.Instantiate(prefab);

        while (!WorldView.IsReady())
            yield return null;

        LoadTimeTracker.EndAnalyticRecord(analyticname);

        yield return StartCoroutine(world.WorldSession.OnAfterWorldViewLoaded(WorldView.Current));
        // The lock is released after the session's after-load hook but before the arrival hook, so
        // arrival plays with the screen visible.
        transition.Release();

        yield return StartCoroutine(WorldView.Current.OnViewArrival(flightPlan));
        FinishUpTravel();
        yield return null;

        // onFinished runs only on a completed load, never on the cancelled path.
        if (onFinished != null) onFinished();
    }

    /// <summary>
    /// This path runs only from GoToHomeWorld when the home world view was kept alive, deactivated,
    /// under a map.
    /// </summary>
    private IEnumerator RestoreWorldFromMapTask(Action onFinished)
    {
        RootUI.Instance.CloseAllDialogs();
        yield return StartCoroutine(DepartFromCurrentScene());

        var transition = Transition.Show();
        yield return null;
        while(Transition.State == TranstionState.FadingIn)
            yield return null;

        // BeginDestroy gives the map its own teardown before its GameObject is destroyed.
        MapView.CurrentMap.BeginDestroy();
        Destroy(MapView.CurrentMap.gameObject);

        transition.Release();

        WorldView.Current.gameObject.SetActive(true);
        yield return StartCoroutine(WorldView.Current.OnViewArrival(flightPlan));
        FinishUpTravel();

        if (onFinished != null) onFinished();
    }

    /// <summary>
    /// Shows a selection dialog and starts no trip, so callers always get a null Coroutine.
    /// </summary>
    public Coroutine GoToWorldMap()
    {
        BattleSelectDialog.Show();
        return null;
    }

    public Coroutine GoToAllianceMap()
    {
        Logger.InfoCh("UI", "SceneTransition.GoToAllianceMap");
        this.PrepForTravel(SceneType.AllianceMap);
        return StartCoroutine(this.GoToMapTask(Config.UIConfig.allianceMapPrefab.id, "alliane"));
    }

    public Coroutine GoToWarMap(int nodeIndex = 0)
    {
        Logger.InfoCh("UI", "SceneTransition.GoToWarMap " + nodeIndex);

        this.PrepForTravel(SceneType.WarMap);
        // The baked shared config supplies the war map prefab when the UI config lacks one.
        var uiConfigWarMapPrefab = Config.UIConfig.warMapPrefab ?? Config.SharedBaked.uiConfig.warMapPrefab;

        // The static starting node is set before loading so the map can read it once it is
        // instantiated.
        WarMap.StartingNodeIndex = nodeIndex;
        var profile = Session.Instance.InitUserProfile();

        // The war-map check runs after the bundle has loaded, and a false result sends the player
        // home instead.
        return StartCoroutine(GoToMapTask(uiConfigWarMapPrefab.id, "war", () =>
            {
                return profile.Contests.War.CanGoToWarMap();
            }
       ));
    }

    /// <summary>
    /// Departs the current scene, hides or unloads the world under a transition, and loads the map
    /// prefab bundle asynchronously with progress shown on the transition. The map is instantiated
    /// only if loading succeeded and canContinue allows it.
    /// </summary>
    private IEnumerator GoToMapTask(string mapAssetId, string debugName, Func<bool> canContinue = null)
    {
        AppCrashDetection.MarkAppScreen(debugName);
        RootUI.Instance.CloseAllDialogs();

        yield return StartCoroutine(DepartFromCurrentScene());

        var transition = Transition.Show();
        while(Transition.State == TranstionState.FadingIn)
            yield return null;

        if (MapView.CurrentMap)
            Destroy(MapView.CurrentMap.gameObject);

        if (WorldView.Current)
        {
            // An unloaded world leaves the home world as primary, ready for a later GoToHomeWorld.
            if (WorldView.Current.World != UserProfile.Current.World ||
                WolfDevice.IsLowMemory) // Unload tileworld to save memory
            {
                Application.LoadLevel("Blank");
                yield return null;
                TileWorld.Primary = UserProfile.Current.World;
            }
            else // otherwise save reload time by reusing
                WorldView.Current.gameObject.SetActive(false);
        }

        yield return StartCoroutine(UnloadUnusedAssetsIfRequired());

        GameObject mapPrefab = null;
        bool done = false;

        // Both the success and the error callbacks set done. An error leaves mapPrefab null, which
        // leads to the fallback branch below.
        ResourceLoader.Instance.LoadAsync(mapAssetId, mapViewAsset =>
        {
            done = true;
            mapPrefab = ResourceLoader.Instance.Load(mapAssetId) as GameObject;
        },
        progress =>
        {
            Transition.SetText(Lang.Tran("loading-bundle", "Loading additional content"));
            Transition.SetProgress(progress);
        },
        error =>
        {
            done = true;
            Logger.ErrorCh("UI", ErrorCode.ASSET_BUNDLE_LOAD_FAILED, "Error loading map bundle: " + error);
        });

        while (!done) yield return null;

        // A failed bundle load and a refused canContinue take the same path.
        if (mapPrefab != null && (canContinue == null || canContinue()))
        {
            MapView prefabMapView = mapPrefab.GetComponent<MapView>();
            if (prefabMapView != null)
            {
                yield return StartCoroutine(prefabMapView.OnBeforeMapViewLoaded());
            }

            ResourceLoader.Instantiate(mapPrefab);
            yield return null;
            transition.Release();

            if (MapView.CurrentMap)
                yield return StartCoroutine(MapView.CurrentMap.OnViewArrival(flightPlan));

            FinishUpTravel();
        }
        else
        {
            transition.Release();
            // The home trip is started but not awaited; it calls PrepForTravel and so stops this
            // coroutine.
            GoToHomeWorld();
        }
    }

    public Coroutine GoToTeamScreen()
    {
        Coroutine coroutine = null;
        var features = GameFeatures.Instance;
        // The world is unloaded when the feature flag demands it always, or on low-performance
        // devices when that flag is set; otherwise the screen opens over the world.
        if (features.TeamScreen_UnloadTileWorldAlways || (features.TeamScreen_UnloadTileWorldOnLowPerformance && WolfDevice.IsLowPerformance))
        {
            coroutine = StartCoroutine(GoToTeamScreenAndHideWorldTask());
        }
        else
        {
            coroutine = StartCoroutine(GoToTeamScreenOverWorldTask());
        }

        return coroutine;
    }

    /// <summary>
    /// The character dialog is opened on top of the current scene, with no departure hook and no
    /// change to Travelling.
    /// </summary>
    private IEnumerator GoToTeamScreenOverWorldTask()
    {
        RootUI.Instance.CloseAllDialogs();

        var transition = Transition.Show( TransitionType.UiScene );
        yield return null;
        while(Transition.State == TranstionState.FadingIn)
            yield return null;

        CharacterDialog.Show();

        transition.Release();

        yield return StartCoroutine(UnloadUnusedAssetsIfRequired());
    }

    /// <summary>
    /// The world is unloaded behind a transition and the dialog shown alone; reloading home waits
    /// for the dialog to close.
    /// </summary>
    private IEnumerator GoToTeamScreenAndHideWorldTask()
    {
        RootUI.Instance.CloseAllDialogs();

        yield return StartCoroutine(DepartFromCurrentScene());

        var transition = Transition.Show( TransitionType.UiScene );
        yield return null;

        while(Transition.State == TranstionState.FadingIn)
            yield return null;

        if (WorldView.Current)
        {
            Application.LoadLevel("Blank");
            yield return null;
            TileWorld.Primary = UserProfile.Current.World;
        }

        transition.Release();

        yield return StartCoroutine(UnloadUnusedAssetsIfRequired());

        FinishUpTravel();

        var dialog = CharacterDialog.Show();
        // Closing the dialog is what brings the player back, because no world scene remains
        // loaded.
        dialog.Closed += (d) =>
        {
            GoToHomeWorld();
        };
    }

    /// <summary>
    /// A map takes precedence; the world view gets its departure hook only if it is visible.
    /// </summary>
    private IEnumerator DepartFromCurrentScene()
    {
        if (MapView.CurrentMap)
            yield return StartCoroutine(MapView.CurrentMap.OnViewDeparture(flightPlan));
        else if (WorldView.Current && WorldView.Current.Visible)
            yield return StartCoroutine(WorldView.Current.OnViewDeparture(flightPlan));
    }

    private SceneFlightPlan.SceneData PrepForTravel(SceneType targetSceneType)
    {
        // This cancels whatever trip coroutine is still running on this component, so only the
        // newest trip proceeds.
        StopAllCoroutines();

        this.Travelling = true;
        this.flightPlan.SwitchDestination(targetSceneType);

        RootUI.Instance.TouchControlsEnabled = false;

        Logger.Info("Prepping for scene flight: " + targetSceneType);

        return flightPlan.To;
    }

    private void FinishUpTravel()
    {
        this.Travelling = false;
        RootUI.Instance.TouchControlsEnabled = true;
        Logger.Info("Finished up scene travel");
    }

    /// <summary>
    /// Stops coroutines here and on the current world and map views. It ends a trip in progress so
    /// touch input is not left disabled, but only while RootUI still exists.
    /// </summary>
    public void StopForDestroy()
    {
        StopAllCoroutines();

        if (WorldView.Current) {
            WorldView.Current.StopAllCoroutines();
        }

        if (MapView.CurrentMap) {
            MapView.CurrentMap.StopAllCoroutines();
        }

        if (this.Travelling && RootUI.Exists)
        {
            this.Travelling = false;
            RootUI.Instance.TouchControlsEnabled = true;
        }
    }

    /// <summary>
    /// Touch is restored if the component dies mid-trip; Travelling is left as it was.
    /// </summary>
    void OnDestroy()
    {
        if (this.Travelling && RootUI.Exists)
        {
            RootUI.Instance.TouchControlsEnabled = true;
        }
    }

    IEnumerator UnloadUnusedAssetsIfRequired()
    {
        // Nothing is unloaded on the first trip (From is null) or on devices not flagged as low on
        // memory.
        if (WolfDevice.IsLowMemory && flightPlan.From != null)
        {
            var operation = Resources.UnloadUnusedAssets();
            while (!operation.isDone)
                yield return null;
        }
    }

    public Coroutine WaitForSaveTransitionAnd(BattleDirector battle, Action callback)
    {
        return StartCoroutine(WaitForSaveTransitionTask(battle, callback));
    }

    IEnumerator WaitForSaveTransitionTask(BattleDirector battle, Action callback)
    {
        var transition = Transition.Show();
        // With mocked comms the save is not waited for. The callback runs while the screen is
        // still covered, before the lock is released.
        while (battle.SaveState == BattleSaveState.Saving && !DeviceSettings.MockedComms)
            yield return null;

        if (callback != null)
            callback();

        transition.Release();
    }

    public void ShowSpaceBridgeDialog()
    {
        StartCoroutine(ShowSpaceBridgeDialogTask());
    }

    IEnumerator ShowSpaceBridgeDialogTask()
    {
        var transition = Transition.Show(TransitionType.UiScene);
        yield return null;

        while (Transition.State == TranstionState.FadingIn)
            yield return null;

        // The dialog prefab is loaded and added only once the UI fade-in has finished.
        UnityEngine.Object prefab = ResourceLoader.Instance.Load("UI/SpaceBridgeDialog");

        RootUI.AddDialogPrefab<SpaceBridgeDialog>(prefab);

        transition.Release();

        yield return StartCoroutine(UnloadUnusedAssetsIfRequired());
    }
}
