/*
 * Builds and runs the scene view of the primary TileWorld. It pools or creates entity views,
 * spawns the background canvas, and drives the world's fixed-step simulation and Unity's time
 * scale. Awake captures TileWorld.Primary and starts PopulateTask, which allocates the view pool,
 * spawns the background, registers models, spawns views for existing entities in time-sliced
 * batches, subscribes to later additions and finally sets Ready. Until Ready, Update and
 * FixedUpdate do nothing. Afterwards FixedUpdate ticks the world and WorldViewFilter, and Update
 * eases the time scale toward tickRate times the world's EntityTickRate.
 */
using UnityEngine;
using Bounds = UnityEngine.Bounds;
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class WorldView : BaseSceneView
{
    /// <summary>
    /// Awake moves this view to this height through SetCanvasOffset.
    /// </summary>
    public const float GROUND_OFFSET = -0.041666668f;

    private const string PVE_ID = "pve-snow";
    private const string PVP_ID = "pvp";
    private const string HOME_ID = "home";

    /// <summary>
    /// Initial size of the entity view pool: the smaller size is used for the user's home world and
    /// the larger for any other world.
    /// </summary>
    private const int BATTLE_POOL_SIZE = 200;
    private const int CANVAS_POOL_SIZE = 100;

    /// <summary>
    /// Set in Awake only when a primary world exists, and cleared by ClearCurrent.
    /// </summary>
    public static WorldView Current { get; private set; }

    public TileWorld World { get; private set; }
    public WorldGrid Grid;
    public WorldDeployabilityGrid DeployabilityGrid;
    public WorldDeployabilityAsset DeployabilityAsset;

    public UnityEngine.Transform EntitiesHolder { get; private set; }

    /// <summary>
    ///  Cached settings of the world background
    /// </summary>
    public CanvasBackgroundSettings BackgroundSettings { get; private set; }
    public CanvasHolePoker HolePoker;
    public Transform BackgroundTransform;

	EntityModelFactory modelFactory;
    ProjectileModelFactory projectileFactory;
    Pool entityViewPool;

    public bool Ready { get; private set; }
    public bool DebugPaused  = false;

    private WorldDisplayBridgeHandler displayBridge;

    /// <summary>
    /// Combined factor from tickRateModifiers, computed by RecalculateTickRate. Update multiplies
    /// it by World.EntityTickRate to get the target time scale.
    /// </summary>
    private float tickRate = 1;
    private Dictionary<TickRateModifier, float> tickRateModifiers = new Dictionary<TickRateModifier, float>();

    /// <summary>
    /// Entities added to the world; we queue them up and add them to the world
    /// at the end of the frame (since the world might fire these events as it's ticking)
    /// </summary>
    private List<TileEntity> entitiesPendingView = new List<TileEntity>();
    /// <summary>
    /// The value -1 makes Update recalculate tickRate on its first ready frame.
    /// </summary>
    private float previousEntityTickRate = -1;

    // List of all currently spawned entity views
    private List<EntityView> EntityViews = new List<EntityView>();
    /// <summary>
    /// EntityViews is filled only through this call, so FindView finds a view only once it has been
    /// registered here.
    /// </summary>
    public void AddEntityVew(EntityView view) { EntityViews.Add(view); }
    public void RemoveEntityView(EntityView view) {
        // Removes only the first occurrence and ignores a view that was never registered.
        int index = EntityViews.IndexOf(view);
        if (index != -1) EntityViews.RemoveAt(index);
    }

    void Awake()
    {
        if (DeployabilityGrid != null) DeployabilityGrid.gameObject.SetActive(GameFeatures.Instance.Deploy_ShowGrid);
        if (DeployabilityAsset != null) DeployabilityAsset.gameObject.SetActive(GameFeatures.Instance.Deploy_ShowAsset);
        if (Grid != null) Grid.gameObject.SetActive(true);

        SetCanvasOffset(transform);

        // Without a primary world the error is reported and Current stays unset, so PopulateTask
        // never runs and Ready stays false.
        this.World = TileWorld.Primary;
        if (this.World == null)
        {
            App.Instance.Errors.Throw(new ErrorIncident(ErrorCode.WORLD_VIEW_BAD_TILEWORLD, null, "Primary TileWorld not set for WorldView."));
            return;
        }
        WorldView.Current = this;

        StartCoroutine(PopulateTask());
    }

    private IEnumerator PopulateTask()
    {
        entityViewPool = Pool.Create(null, transform);
        entityViewPool.name = "EntityViewPool";
        // Grow lets Get keep returning views after the initial allocation is used up.
        entityViewPool.EmptyPoolPolicy = Pool.EEmptyPoolPolicy.Grow;
        entityViewPool.SmoothGrowth = true;
        entityViewPool.Constructor = (PooledObject instance) =>
        {
            instance.gameObject.AddComponent<EntityView>();
        };
        yield return entityViewPool.AllocateAsync(World.Setup.IsUserHomeworld ? CANVAS_POOL_SIZE : BATTLE_POOL_SIZE);

        EntitiesHolder = new GameObject("Entities").transform;
        EntitiesHolder.parent = transform;

        this.displayBridge = gameObject.AddComponent<WorldDisplayBridgeHandler>();

        // Should only get enabled once we have everything ready to go
        if (Camera) Camera.gameObject.SetActive(false);

        if (GameFeatures.Instance.Display_Canvas)
        {
            LoadTimeTracker.StartDebugRecord("canvas-bg");

            this.SpawnBackground();

            LoadTimeTracker.EndDebugRecord("canvas-bg");

            yield return null;
        }

        // Model registration finishes before any entity view is created below.
        yield return StartCoroutine(CreateModelFactory());

        // DO NOT YIELD IN ANY OF THESE NEXT LINES! :)  Objects added to a world might expect view
        // components to already be loaded.
        CreateAnimationPlayer();

        yield return null;

        // NOTE: The WorldDisplayBridgeHandler class relies on "Display_ViewEntities"
        // to not be hacked, in order to properly populate the stage after receiving the
        // replay packet.  If you need to hack that feature flag, change
        // WorldDisplayBridgeHandler.CompleteReplayWorldSetup accordingly.
        if (GameFeatures.Instance.Display_ViewEntities && !ShouldNotDisplayBecauseOfNoOwnerFaction())
        {
            // Spawn existing entities in stages so we don't block main thread.
            List<TileEntity> entities = World.Entities.Entities;
            // len is cached but refreshed after each yield, since the world can gain entities
            // while this coroutine is suspended.
            int len = entities.Count;
            DateTime lastTime = DateTime.Now;
            int frames = 0;
            for (int i = 0; i < len; ++i)
            {
                OnEntityAdded(entities[i]);
                // Every tenth entity, the time since the previous check is measured, and the loop
                // yields a frame only when it exceeds 250 ms. Because lastTime is reset at each
                // check, the budget covers the last ten entities rather than the whole frame.
                if (i % 10 == 0)
                {
                    DateTime now = DateTime.Now;
                    if ((now - lastTime).TotalMilliseconds > 250)
                    {
                        yield return null;
                        len = entities.Count;
                        frames++;
                    }
                    lastTime = now;
                }
            }
            if (frames > 0)
            {
                Logger.InfoCh("UI", "World view entities load took " + frames + " frames.");
            }

            // asyncronously added entities are queued to be added at end of frame (see LateUpdate)
            // (queuing them allows us to free/reuse the handles we get identifying the lambda listener)
            World.Entities.Added += QueueEntityAdded;
        }

        // The bridge gets the world only after the initial views exist, and the camera is
        // re-enabled right after.
        displayBridge.SetWorld(World);

        if (Camera) Camera.gameObject.SetActive(true);
        CanvasDirector canvasDirector = World.FindComponent<CanvasDirector>();
        if (canvasDirector != null)
        {
            // The director receives later visibility changes and is told once, right now, that the
            // view is visible.
            OnVisibilityChange += canvasDirector.HandleVisibilityChange;
            canvasDirector.HandleVisibilityChange(true);
        }

        // Ready gates Update and FixedUpdate. The filter is reset so its budgets are rebuilt from
        // config on next use.
        this.Ready = true;
        WorldViewFilter.Reset();

        World.OnPromotedToPrimaryWorld();
    }

    /// <summary>
    /// In peace-mode worlds (campaign zero or completed, arena, pvp) we won't always know the
    /// owner of the canvas before a fight starts, so don't try to show it yet.
    /// </summary>
    bool ShouldNotDisplayBecauseOfNoOwnerFaction()
    {
        // True only for a peaceful world whose defensive owner, owner faction or faction config is
        // missing. A non-peaceful world always returns false.
        if (World != null && World.Setup != null && World.Setup.IsPeaceful)
        {
            if (World.DefensiveOwner == null || World.DefensiveOwner.Faction == null || World.DefensiveOwner.Faction.factionConfigTO == null)
            {
                return true;
            }
        }
        return false;
    }

    private void SpawnBackground()
    {
        // The home canvas is the default and a peaceful world keeps it. Shared config is checked
        // before the baked copy.
        var homeCanvas = Config.Shared.GetCanvaseById(HOME_ID) ?? Config.SharedBaked.GetCanvaseById(HOME_ID);
        var isPvp = false;

        if (!World.Setup.IsPeaceful)
        {
            // We can tell from the WorldSetup whether it's an enemy world or a non-peace one
            var isFight = World.Setup is ReplayWorldSetup;
            // Compares the defender's Clide with the signed-in profile's Clide.
            var isAttacked = World.Setup.Defender.Clide == Session.Instance.Profile.Clide;

            // The home canvas is kept only for a replay fight against the local player. Any other
            // non-peaceful setup picks a campaign canvas, the pve canvas or the pvp canvas. E.g. a
            // campaign setup with a player node and a level that has no canvas gets the pve
            // canvas.
            if (!isFight || !isAttacked)
            {
                CampaignLevel campaignLevel = null;

                if (isFight)
                {
                    var worldSetup = (ReplayWorldSetup)World.Setup;
                    var campaignId = worldSetup.resultTo.campaignId;
                    campaignLevel = campaignId != null ? Config.Shared.GetCampaignLevelById(campaignId) : null;
                } else if (World.Setup is CampaignWorldSetup)
                {
                    var worldSetup = (CampaignWorldSetup)World.Setup;
                    campaignLevel = worldSetup.PlayerNode != null ? worldSetup.Campaign : null;
                }

                if (campaignLevel != null)
                {
                    if (campaignLevel.canvas != null)
                    {
                        homeCanvas = campaignLevel.canvas;
                    }
                    else
                    {
                        homeCanvas = Config.Shared.GetCanvaseById(PVE_ID) ?? Config.SharedBaked.GetCanvaseById(PVE_ID);
                    }
                }
                else
                {
                    homeCanvas = Config.Shared.GetCanvaseById(PVP_ID) ?? Config.SharedBaked.GetCanvaseById(PVP_ID);
                    isPvp = true;
                }
            }
        }

        if (homeCanvas == null) return;
        if (ShouldNotDisplayBecauseOfNoOwnerFaction()) return;

        // A faction-specific prefab for the defensive owner is preferred, with the canvas's
        // generic prefab as the fallback.
        var asset = FactionUtils.Resolve(homeCanvas.factionPrefab, this.World.DefensiveOwner.Faction) ?? homeCanvas.prefab;
        if (asset == null) return;

        var canvasAsset = ResourceLoader.Instance.Load(asset) as GameObject;
        if (canvasAsset)
        {
            if (isPvp)
            {
                // Retain background if pvp. Background must be available on result
                ResourceLoader.Instance.Pool.Retain("canvas_" + asset.id, canvasAsset);
            }

            var homeGO = (GameObject)ResourceLoader.Instantiate(canvasAsset);
            if (homeGO)
            {
                HolePoker = homeGO.GetComponent<CanvasHolePoker>();
                if (HolePoker)
                {
                    HolePoker.transform.parent = this.transform;
                }

                StaticBatchingUtility.Combine(homeGO);

                if (BackgroundTransform != null)
                {
                    homeGO.transform.parent = BackgroundTransform;
                    homeGO.transform.localPosition = Vector3.zero;
                }
                else
                {
                    homeGO.transform.parent = transform;
                }

                CanvasBackgroundSettings settings = homeGO.GetComponent<CanvasBackgroundSettings>();
                if (settings)
                {
                    settings.Setup(homeCanvas);
                    Bounds bounds = settings.CameraBounds;
                    // Camera bounds are applied only when both the x and y extents are positive,
                    // so zero-size bounds leave the camera's bounds untouched.
                    if (bounds.extents.x > 0 && bounds.extents.y > 0)
                    {
                        Camera.SetHardBounds(bounds);
                    }
                }
                else
                {
                    // When the prefab has no settings an empty component is added, so
                    // BackgroundSettings is still set after a successful spawn.
                    settings = homeGO.AddComponent<CanvasBackgroundSettings>();
                }
                this.BackgroundSettings = settings;
            }
        }

        // Also adjusts zoom for known factions
        if (Camera)
        {
            // Also reached when the canvas asset failed to load or instantiate, though not after
            // the early returns above. The argument is true for non-peaceful worlds.
            Camera.SetUpZoomLevels(World.Setup.IsPeaceful == false);
        }
    }

    /// <summary>
    /// Load the prefab only, do not instantiate.
    /// </summary>
    /// <returns></returns>
    public static GameObject LoadTileWorldPrefab()
    {
        // Loads from a Resources folder and returns null when no such prefab exists or it is not a
        // GameObject.
        return Resources.Load("TileWorldRunner") as GameObject;
    }

    /// <summary>
    /// In FightCTA we want to preload some prefabs before doing a tighter load-view
    /// loop.  Return asset rather than instantiate to keep handling load/unload
    /// consistent.
    /// </summary>
    public static UnityEngine.Object LoadHomeCanvasPrefab()
    {
        // Only the generic home prefab is loaded here, with no faction resolution and no
        // baked-config fallback.
        CanvasConfig canvas = Config.Shared.GetCanvaseById(WorldView.HOME_ID);

        if (canvas != null)
        {
            UnityAsset asset = canvas.prefab;
            return ResourceLoader.Instance.Load(asset) as GameObject;
        }
        return null;
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        // Disabling the view restores a time scale of 1 and the base fixed step, so a speed-up or
        // slowdown does not outlive the view.
        RevertTickRate();
    }

    protected override void OnDestroy()
    {
        RevertTickRate();

        if (World != null)
        {
            // Detaches the queue handler that PopulateTask subscribed.
            World.Entities.Added -= QueueEntityAdded;
            World.OnDemotedFromPrimaryWorld();
        }
        Desaturation.SetDesaturationEnabled(false);

        base.OnDestroy();
    }

    public static bool IsReady()
    {
        // Uses Unity's object truthiness, so a destroyed Current counts as not ready.
        return Current && Current.Ready;
    }

    public static void ClearCurrent()
    {
        if (Current)
        {
            // Stopping coroutines halts an unfinished PopulateTask on the old view.
            Current.StopAllCoroutines();
        }
        Current = null;
    }

    IEnumerator CreateModelFactory()
    {
        var factoryGO = new GameObject("EntityModelFactory");
        factoryGO.transform.parent = this.transform;
        modelFactory = factoryGO.AddComponent<EntityModelFactory>();
        if (GameFeatures.Instance.Display_ViewRegisterModels && World.Setup.ShouldViewRegisterModels())
        {
            // A quick-load transition stays shown while models register and is released
            // afterwards.
            Transition.Lock transitionLock = Transition.Show(TransitionType.QuickLoad);
            yield return modelFactory.RegisterPreBattle(World);
            // During PopulateTask Ready is not yet set, so this waits one frame between the two
            // registration phases.
            if (!IsReady())
            {
                yield return null;
            }
            yield return modelFactory.RegisterBattle(World);
            transitionLock.Release();
        }

        var projectileFactoryGO = new GameObject("ProjectileModelFactory");
        factoryGO.transform.parent = this.transform;
        projectileFactory = projectileFactoryGO.AddComponent<ProjectileModelFactory>();
        projectileFactory.transform.SetParent(this.transform);
    }

    void CreateAnimationPlayer()
    {
        var animationPlayerGO = new GameObject("AnimationPlayer");
        animationPlayerGO.transform.parent = this.transform;
        animationPlayerGO.AddComponent<AnimationPlayer>();
    }

    public Vector3 GetGroundPointFromScreenCenter()
    {
        return TileViewUtils.GetGroundPointFromScreenCenter(Camera.theCamera);
    }

    public Vector3 GetGroundPointFromScreen(Vector3 pos, float heightOffset = 0)
    {
        return TileViewUtils.GetGroundPointFromScreen(Camera.theCamera, pos, heightOffset);
    }

    private void QueueEntityAdded(TileEntity entity)
    {
        this.entitiesPendingView.Add(entity);
    }

    private void OnEntityAdded(TileEntity entity)
    {
        // Entities that are not view-representable get no view.
        if (entity.ViewRepresentable)
        {
            // With pooling, views come from entityViewPool and are not placed under
            // EntitiesHolder. Otherwise a new GameObject is created under EntitiesHolder. Either
            // way the view is named after the entity template's id.
            if (GameFeatures.Instance.Features_EntityViewPooling)
            {
                //Entity view is not ready to act, it kinda behaves as a view and sometimes not. 
                var view = entityViewPool.Get().GetComponent<EntityView>();
                view.name = ConfigUtils.GetId(entity.Template);
                view.SetEntity(entity);
            }
            else
            {
                var viewGO = new GameObject(ConfigUtils.GetId(entity.Template));
                viewGO.transform.parent = EntitiesHolder;
                var view = viewGO.AddComponent<EntityView>();
                view.SetEntity(entity);
            }
        }
    }

    /// <summary>
    /// Linear search over registered views that returns null when none shows this entity.
    /// </summary>
    public EntityView FindView(TileEntity tileEntity)
    {
        for (int i = 0, len = this.EntityViews.Count; i < len; i++)
        {
            EntityView view = this.EntityViews[i];

            if (view != null && view.Entity == tileEntity)
                return view;
        }
        return null;
    }

    public override IEnumerator OnViewArrival(SceneFlightPlan flightPlan)
    {
        return World.WorldSession.OnWorldViewArrival(this, flightPlan);
    }
    public override IEnumerator OnViewDeparture(SceneFlightPlan flightPlan)
    {
        return World.WorldSession.OnWorldViewDepature(this, flightPlan);
    }

    void Update()
    {
        // Does nothing until PopulateTask has set Ready.
        if (!Ready) return;

        if (World != null)
        {
            /*
             * Special tick rates - e.g. StickyOverrun - we need to update visual speedup at Update
             * cycle rate. FixedUpdate runs at a slower rate than Update, so to get 15x speedups
             * to smoothly progress, it's best to move updates into Update cycle. Just be
             * mindful that another and we need to invoke recalc
             */
            if (World.EntityTickRate != previousEntityTickRate) 
            {
                // tickRate depends on EntityTickRate, so a change in the world's rate triggers
                // recalculation even when no modifier changed.
                RecalculateTickRate();
                previousEntityTickRate = World.EntityTickRate;
            }

            // While paused, the target time scale is 1 and the target step is the base step.
            var desiredTimeScale = (World.Paused ? 1.0f : tickRate * World.EntityTickRate);
            var desiredFixedDeltaTime = (0.06666667f * (World.Paused ? 1.0f : World.EntityTickRate));
            if (Time.timeScale != desiredTimeScale)
            {
                // Both values move an eighth of the remaining distance per frame; e.g. from 1
                // toward 2 the scale goes 1.125, then about 1.234. They are eased only while the
                // time scale differs from its target.
                float timeScale = LerpWithFinish(Time.timeScale, desiredTimeScale, 0.125f);
                Time.timeScale = timeScale;
                float fixedDeltaTime = LerpWithFinish(Time.fixedDeltaTime, desiredFixedDeltaTime, 0.125f);
                Time.fixedDeltaTime = fixedDeltaTime;
            }
        }
    }

    void LateUpdate()
    {
        // Count is re-read on each pass, so entities queued while this loop creates views are also
        // handled before the list is cleared.
        for (int i = 0; i < entitiesPendingView.Count; ++i)
        {
            OnEntityAdded(entitiesPendingView[i]);
        }
        this.entitiesPendingView.Clear();
    }

    /// <summary>
    /// Moves source an eighth, or whatever ratio is given, of the way to target. When that step is
    /// too small to change the float value, it snaps to target, so repeated calls end exactly on
    /// it.
    /// </summary>
    private static float LerpWithFinish(float source, float target, float ratio)
    {
        if (source != target)
        {
            // find the distance to move with respect to the ratio
            float resultDelta = (target - source) * ratio;
            // move
            float result = source + resultDelta;
            // if we moved, adjust value, else complete it to target
            if (result != source)
            {
                source = result;
            }
            else
            {
                source = target;
            }
        }
        return source;
    }

    public void RevertTickRate()
    {
        // Clearing the modifiers makes tickRate 1, and the time scale and fixed step are set at
        // once rather than eased.
        tickRateModifiers.Clear();
        RecalculateTickRate();
        Time.timeScale = 1.0f;
        Time.fixedDeltaTime = 0.06666667f;
    }

    void OnApplicationPause(bool paused)
    {
        if (World != null)
        {
            World.WorldSession.RecordInteractionLog(paused ? "APP PAUSE" : "APP RESUME");
        }
    }

	void FixedUpdate()
	{
        // The world advances by the same 0.06666667 step per call. Its speed relative to real time
        // comes from how often Unity calls FixedUpdate under the current timeScale and
        // fixedDeltaTime.
        if (World == null || !Ready) return;

		WorldViewFilter.Tick();
        World.Tick(0.06666667f);
	}
    public void AddTickRateMultiplier(TickRateModifier tickType, float amount)
    {
        // Setting the same modifier again replaces its amount instead of stacking.
        tickRateModifiers[tickType] = amount;
        RecalculateTickRate();
    }
    public void RemoveTickRateMultiplier(TickRateModifier tickType)
    {
        if (tickRateModifiers.ContainsKey(tickType))
        {
            tickRateModifiers.Remove(tickType);
        }
        RecalculateTickRate();
    }

    /// <summary>
    /// Among amounts above 1 only the largest counts, and among amounts at or below 1 only the
    /// smallest. Each is divided by EntityTickRate when that rate already points the same way.
    /// Example: modifiers 4 and 0.5 with EntityTickRate 2 give maxRate 4/2 = 2 and minRate 0.5, so
    /// tickRate is 1 and Update targets a time scale of 1 × 2 = 2.
    /// </summary>
    private void RecalculateTickRate()
    {
        float minRate = 1.0f;
        float maxRate = 1.0f;
        foreach (var modifier in tickRateModifiers)
        {
            if (modifier.Value > 1.0f)
            {
                float max = modifier.Value;
                if (World.EntityTickRate > 1.0f)
                {
                    max /= World.EntityTickRate;
                }
                if (max > maxRate) // choose highest
                {
                    maxRate = max;
                }
            }
            else
            {
                float min = modifier.Value;
                if (World.EntityTickRate < 1.0f)
                {
                    min /= World.EntityTickRate;
                }
                if (min < minRate) // choose lowest
                {
                    minRate = min;
                }
            }
        }
        tickRate = minRate * maxRate;
    }
   public float GetTickRate()
    {
        return tickRate;
    }

    private void SetCanvasOffset(UnityEngine.Transform t)
    {
        var position = t.position;
        // Only the y coordinate changes, while x and z keep their current values.
        position.y = WorldView.GROUND_OFFSET;
        t.position = position;
    }
}
