/*
 * Builds and runs one deterministic simulation world: the constructor checks the setup, creates
 * the factory and session types it names, and registers every component in a fixed order. That
 * order matters, because each Tick runs the pause check, refreshes the per-tick clocks and then
 * ticks each component in registration order. WithinEngine is true only while the constructor or a
 * tick is running. Around this core sit helpers for owners, troop lookup, technique tick-rate
 * slowdown, stronghold damage sharing and a record of deployed tile positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

/// <summary>
/// TileWorld manages TileMap, TileEntities, Tickables
/// </summary>

public class TileWorld {

	//World will always be deterministic with identical inputs Tile+Input, meaning we can recreate everything from a serialized world.
    public static TileWorld Primary; //Only one TileWorld can be the main TileWorld. This is where the renderer display state will be determined from when playing normally.

	//Timing
	public uint TickNumber;
    public float TickDeltaTime;
    public float AppTimeAtTick; // time in seconds which the current tick occured
    public DateTime ServerTimeAtTick;

    private bool _paused;
    /// <summary>
    /// Independent of Paused: Tick stops if either flag is set, and both setters raise the same
    /// PauseChanged event.
    /// </summary>
    private bool _pausedForDialog; // Stops the tick loop when a dialog box is open.
    public event Action<bool> PauseChanged;

    //Randomness

    public readonly TileRandom Random;
    /// <summary>
    /// Built with no world, unlike Random, which is built with this world.
    /// </summary>
    public readonly TileRandom UnSyncedRandom;

    public readonly WorldDeterminism Determinism = new WorldDeterminism();
    public readonly TileMap Tiles = new TileMap();

    public readonly EntityFactory Factory;
    public readonly WorldSession WorldSession;
    public readonly AbilityCaster AbilitiesCaster = new AbilityCaster();
    public readonly EffectsFactory EffectsCaster = new EffectsFactory();
    public readonly TileWorldEntityDecollider Decollider = new TileWorldEntityDecollider();
    public readonly List<TileWorldComponent> Components = new List<TileWorldComponent>();
    public readonly WorldTriggers Triggers = new WorldTriggers();
    public readonly WorldEntities Entities = new WorldEntities();
    public readonly InputProcessor InputProcessor = new InputProcessor();
    public readonly WorldInputs Inputs = new WorldInputs();
    public readonly WorldDisplayBridge DisplayBridge = new WorldDisplayBridge();
    public readonly DeployabilityMap DeployMap = new DeployabilityMap();
	public readonly WorldLineOfSightTracker LineOfSightTracker = new WorldLineOfSightTracker();
    public readonly WorldEntityOwners Owners = new WorldEntityOwners();

    //These should only be added once
    public WorldSetup Setup { get; private set; }

    /// <summary>
    /// Null when the setup is not a BattleWorldSetup.
    /// </summary>
    public BattleWorldSetup BattleSetup
    {
        get { return Setup as BattleWorldSetup; }
    }

    public WorldAttackerState AttackerState { get; private set; }
    public InputProvider InputProvider { get; private set; }
    public BattleDirector BattleDirector { get; private set; }
    public WorldEditor Editor { get; private set; }

    // Used by the EntityStatus to decide whether or not to allow events to arrive or to dispatch them
    public bool WithinEngine { get; private set; }

    // Total time that entities are ticked at
    public float EntityTickRate = 1.0f;

    public bool Paused
    {
        get
        {
            return _paused;
        }

        set
        {
            // Only a real change raises PauseChanged, so setting the same value twice notifies
            // listeners once.
            if (_paused != value)
            {
                _paused = value;
                if (PauseChanged != null)
                {
                    PauseChanged(value);
                }
            }
        }
    }

    public bool PausedForDialog
    {
        get
        {
            return _pausedForDialog;
        }
        set
        {
            if (_pausedForDialog != value)
            {
                _pausedForDialog = value;

                // The event carries only the new dialog flag, so a listener cannot tell which of
                // the two flags changed.
                if (PauseChanged != null)
                {
                    PauseChanged(value);
                }
            }
        }
    }

    public TileWorld(WorldSetup setup)
    {
        var logChannel = "tileworld";
        Logger.InfoCh(logChannel, "Creating new tileworld " + GetHashCode().ToString("X"));

        // Parse setup parameters
        if (setup == null)
        {
            throw new Exception("TileWorld requires WorldSetup.");
        }

        // Both types are created with Activator.CreateInstance below, so each must be a subclass
        // with a public parameterless constructor.
        if (setup.Factory == null || !setup.Factory.IsSubclassOf(typeof(EntityFactory)))
        {
            throw new Exception("TileWorld.Setup.Factory requires EntityFactory type.");
        }

        if (setup.WorldSession == null || !setup.WorldSession.IsSubclassOf(typeof(WorldSession)))
        {
            throw new Exception("TileWorld.Setup.WorldSession requires WorldSession type.");
        }

        TileLogger.Enabled = !Session.IsHeadless && DeviceSettings.TileLogger;

        // Setup vars
        Setup = setup;
        // Stays true until the end of the constructor, so everything built during setup counts as
        // happening inside the engine.
        WithinEngine = true;

        // Need factory to construct entities
        Factory = (EntityFactory)Activator.CreateInstance(setup.Factory);

        WorldSession = (WorldSession)Activator.CreateInstance(setup.WorldSession);

        // Random
        Random = new TileRandom(this);
        UnSyncedRandom = new TileRandom(null);

        // Passing 0 makes a fixed starting server timestamp map to exactly that timestamp before
        // the first tick.
        UpdatePreTickInfo(0);

        // Add required components
        Add(WorldSession);
        Add(Determinism);
        Add(Factory);
        Add(Tiles);
        Add(Inputs);
        Add(AbilitiesCaster);
        Add(EffectsCaster);
        Add(Entities);
        Add(Owners);
        Add(Decollider);
        Add(InputProcessor);
        Add(DisplayBridge);
        Add(DeployMap);
		Add(LineOfSightTracker);

        // Logging world state
        if (WorldSession.CanRecordLogs)
        {
            WorldSession.RecordLog("V{0} E{1} C{2}", "0.15.0.7509", 5, Config.WorldConfig.battleConfigVersion);

            // The layout is serialized into memory, hashed with MD5 and logged as lowercase hex,
            // two characters per byte, so a given layout always gives the same log line.
            if (Setup.Layout != null)
            {
                using (var stream = new MemoryStream())
                {
                    var serializer = new PersistenceSerializer();
                    serializer.Serialize(stream, Setup.Layout);
                    stream.Position = 0;

                    var md5 = MD5.Create();
                    var hash = md5.ComputeHash(stream);

                    var sb = new StringBuilder(hash.Length * 2);
                    for (int i = 0; i < hash.Length; i++)
                    {
                        sb.Append(hash[i].ToString("x2"));
                    }

                    WorldSession.RecordLog("L{0}", sb);
                }
            }
        }

        // Add world components that are provided by each overridden setup class
        setup.AttachWorldComponents(this);

        Add(Triggers);

        // Populate static entities if present
        if (Setup.Layout != null)
        {
            Factory.PopulateFromLayoutTO(Setup.Layout);
        }

        // Load raidable resources into factory
        if (Setup.Raidable != null)
        {
            Factory.ApplyRaidableResources(Setup.Raidable);
        }

        // Runs only after the layout and raidable resources are applied, so components see the
        // full initial entity set.
        Components.ForEach(c => c.InitialEntitiesPopulated());

        // Must run after population, since it counts the defensive buildings that now exist.
        CalculateNumberOfBuildingsThatContributeToStrongholdDamage();

        if (WorldSession.CanRecordLogs)
        {
            WorldSession.RecordLog("TE{0} U{1} W{2}", Entities.Entities.Count, Factory.GetLastUniqueIndex(), Factory.GetLastWeakIndex());

			if (!setup.CanHaveUpgradingState)
				WorldSession.RecordLog("noupgrades");

            if (Setup.Raidable != null)
            {
                // One log line per resource template: amounts in Mine buildings add to M and
                // amounts in Storage buildings add to S. For example, two mines holding 100 and 50
                // give M150.
                foreach (ResourceTemplate resourceType in Config.Shared.resourceTemplates)
                {
                    int main = 0;
                    int secondary = 0;

                    foreach (var building in Setup.Raidable.buildings)
                    {
                        if (building == null)
                            continue;

                        ResourceTO resourceTO = building.resource.Find(r => r != null && r.type == resourceType.type);
                        if (resourceTO != null)
                        {
                            if (building.type == RaidableBuildingTO.RaidableBuildingType.Mine)
                                main += resourceTO.amount;

                            if (building.type == RaidableBuildingTO.RaidableBuildingType.Storage)
                                secondary += resourceTO.amount;
                        }
                    }

                    WorldSession.RecordLog("RG M{0} S{1}", main, secondary);
                }
            }
        }

        WithinEngine = false;
    }

    public bool HasOffensiveOwner()
    {
        // True when there are at least two owners, which the defensive/offensive pair provides.
        return Owners != null && Owners.AllOwners.Count > 1;
    }

    public EntityOwner DefensiveOwner
    {
        get { return Owners.GetOwner((int)TileEntity.Team.Defensive); }
    }

    public EntityOwner OffensiveOwner
    {
        get { return Owners.GetOwner((int)TileEntity.Team.Offensive); }
    }

    public EntityOwner UserOwner
    {
        get { return Owners.UserOwner; }
    }

    public void Add(TileWorldComponent tileWorldComponent)
    {
        // Adding the same instance twice only logs an error. SetWorld also throws if the component
        // already belongs to another world.
        if (!Components.Contains(tileWorldComponent))
        {
            Components.Add(tileWorldComponent);

            // Select item
            if (tileWorldComponent is WorldAttackerState)
            {
                AttackerState = tileWorldComponent as WorldAttackerState;
            }

            if (tileWorldComponent is InputProvider)
            {
                InputProvider = tileWorldComponent as InputProvider;
            }

            if (tileWorldComponent is BattleDirector)
            {
                BattleDirector = tileWorldComponent as BattleDirector;
            }

            if (tileWorldComponent is WorldEditor)
            {
                Editor = tileWorldComponent as WorldEditor;
            }

            tileWorldComponent.SetWorld(this);
        }
        else
        {
            Logger.Error(Logger.AppArea.Tilequeue, "TileWorldComponent already added: " + tileWorldComponent);
        }
    }

    /// <summary>
    /// Skips the role properties, and duplicate adds are ignored silently, with no error logged.
    /// </summary>
    public void AddWithoutHelpers(TileWorldComponent tileWorldComponent)
    {
        if (!Components.Contains(tileWorldComponent))
        {
            Components.Add(tileWorldComponent);

            tileWorldComponent.SetWorld(this);
        }
    }

    /// <summary>
    /// Returns the first match in registration order, or null if there is none.
    /// </summary>
    public T FindComponent<T>() where T : TileWorldComponent
    {
        int count = Components.Count;

        for (int i = 0; i < count; i++)
        {
            TileWorldComponent component = Components[i];
            if (component is T)
            {
                return (T)component;
            }
        }

        return null;
    }

    public void ForEachComponent<T>(Action<T> callback) where T : class
    {
        for (int i = 0, iMax = Components.Count; i < iMax; i++)
        {
            TileWorldComponent component = Components[i];

            if (component is T)
            {
                callback(component as T);
            }
        }
    }

    public void Tick(float deltaTime)
    {
        // A paused tick leaves TickNumber, the clocks and every component untouched.
        if (Paused || PausedForDialog)
        {
            return;
        }

        Logger.ProhibitLogger(() =>
        {
            WithinEngine = true;

            TickDeltaTime = deltaTime;
            // The clocks are refreshed before TickNumber is incremented, so components in this
            // tick see the time for the current TickNumber.
            UpdatePreTickInfo(deltaTime);

            TickComponents(deltaTime);
            TickNumber++;

            WithinEngine = false;
        });
    }

    private void UpdatePreTickInfo(float deltaTime)
    {
        if (Setup.StartingServerTimeStamp > 0)
        {
            // Server time is derived from the tick count rather than read from a clock, which
            // keeps it reproducible but assumes a constant deltaTime. For example, with a start of
            // 1,000,000, a deltaTime of 0.1 and TickNumber 50, the result is 1,000,000 + 0.1 × 50
            // × 1000 = 1,005,000.
            var serverTimeMs = (long)(Setup.StartingServerTimeStamp + (deltaTime * TickNumber * 1000));
            ServerTimeAtTick = DateUtils.UnixTimeStampToDateTime(serverTimeMs);
        }
        else
        {
            ServerTimeAtTick = ServerTime.Instance.GetCurrentTime();
        }

        // Headless runs use the wall-clock UTC time as a Unix timestamp; otherwise the engine's
        // Time.time is used.
        AppTimeAtTick = Session.IsHeadless
                            ? DateUtils.DateTimeToUnixTimestampFloat(DateTime.UtcNow)
                            : Time.time;
    }

    private void TickComponents(float deltaTime)
    {
        for (int i = 0, iMax = Components.Count; i < iMax; i++)
        {
            Components[i].Tick(deltaTime);
        }
    }

    public void OnPromotedToPrimaryWorld()
    {
        for (int i = 0, iMax = Components.Count; i < iMax; i++)
        {
            Components[i].OnPromotedToPrimaryWorld();
        }
    }

    public void OnDemotedFromPrimaryWorld()
    {
        // Runs in reverse registration order, so later components are torn down before the ones
        // they were added after.
        for (int i = Components.Count - 1; i >= 0; i--)
        {
            Components[i].OnDemotedFromPrimaryWorld();
        }
    }

    /// <summary>
    /// Goes through the battle replay to determine which buildings were damaged or destroyed in the most recent attack.
    /// Buildings that are not at full health get the health they had after the attack (at least 0.1) and then have the repair task started on them.
    /// </summary>
    public void NotifyBuildingsOfLastAttack(BattleReplayTO battleReplay)
    {
        if (battleReplay == null)
        {
            return;
        }

        Entities.ForEachTargetableBuilding(building =>
        {
            // Buildings are matched by comparing the entity Id, as a string, with the replay's
            // buildingId.
            var survivingBuilding = battleReplay.survivingBuildings.Find(b => b.buildingId == building.Entity.Id.ToString());

            // A building missing from the survivor list is treated as destroyed and given 0%
            // health.
            if (survivingBuilding == null || survivingBuilding.healthPercentage < 1f)
            {

                var percentage = survivingBuilding != null ? survivingBuilding.healthPercentage : 0f;
                // Health is the percentage times MaxHealth, with a floor of 0.1. For example, 0.4
                // × 200 = 80, while a missing building gets 0.1.
                building.Status.SetHealth(Mathf.Max(0.1f, percentage * building.Status.MaxHealth));

                building.Status.StartTask(building.Status.Repair());
            }

            return true;
        });
    }

    public TileEntity GetOffensiveTroopById(string templateId)
    {
        TileEntity uniqueEntity = null;

        // Scans every entity without stopping, so when several troops match, the last one in
        // enumeration order is returned.
        foreach (var tileEntity in Entities.Entities)
        {
            if (tileEntity.TemplateAsTroop != null && tileEntity.TemplateAsTroop.id == templateId && tileEntity.Owner == OffensiveOwner)
            {
                uniqueEntity = tileEntity;
            }
        }

        return uniqueEntity;
    }

    public TileEntity GetUniqueEntityForTroopButton(TroopTemplate troop)
    {
        TileEntity uniqueEntity = null;

        if (troop != null)
        {
            foreach (var tileEntity in Entities.Entities)
            {
                if (tileEntity.TemplateAsTroop != null && tileEntity.TemplateAsTroop.id == troop.id && tileEntity.Owner == UserOwner)
                {
                    uniqueEntity = tileEntity;
                }
            }
        }

        return uniqueEntity;
    }

    #region Technique

    /// <summary>
    /// The single entity whose technique is running, or null when no technique is active.
    /// </summary>
    private TileEntity techniqueEntity;

    public void EntityStartedTechnique(TileEntity entity)
    {
        // A second start is refused whenever a technique is already recorded, even when
        // MayDeployTechnique allows it, and the refusal is only logged as a warning.
        if (MayDeployTechnique() && techniqueEntity == null)
        {
            techniqueEntity = entity;

            if (GameFeatures.Instance.Technique_TickRateEnabled && entity.Owner == OffensiveOwner)
            {
                // Slows every other entity only when the feature is on and the starter is on the
                // offensive side.
                SetTickRateForAllEntitiesExcept(GameFeatures.Instance.Technique_TickRate, entity);
            }
        }
        else
        {
            Logger.Warn(entity + " attempted to start technique but " + techniqueEntity + " was already in progress");
        }
    }

    public void EntityEndedTechnique(TileEntity entity)
    {
        // Only the recorded entity can end the technique, and ending it restores every entity's
        // tick rate to 1.
        if (entity == techniqueEntity)
        {
            techniqueEntity = null;

            ResetTickRateForAllEntities();
        }
    }

    public bool IsTechniqueActive()
    {
        return !(techniqueEntity == null);
    }

    public bool MayDeployTechnique()
    {
        if (!IsTechniqueActive())
        {
            return true;
        }

        // While a technique is running, another one may be deployed only when both the
        // one-at-a-time and tick-rate features are off.
        return !GameFeatures.Instance.Technique_OneAtATime && !GameFeatures.Instance.Technique_TickRateEnabled;
    }

    private void SetTickRateForAllEntitiesExcept(float tickRate, TileEntity entity)
    {
        foreach (TileEntity e in Entities.Entities)
        {
            // Every entity is set first and then the excepted one is restored to 1, so the
            // exception always runs at normal speed.
            e.TickRate = tickRate;
        }

        if (entity != null)
        {
            entity.TickRate = 1f;
        }

        // Stored so other code can read the tick rate currently in force for entities.
        EntityTickRate = tickRate;
    }

    private void ResetTickRateForAllEntities()
    {
        SetTickRateForAllEntitiesExcept(1f, null);
    }

    #endregion Technique

    #region Damage To Stronghold

    private float ratioDamageToStronghold;

    private void CalculateNumberOfBuildingsThatContributeToStrongholdDamage()
    {
        int contributingBuildingCount = 0; // Count starting at 0.

        var tileEntities = Entities.Entities;
        TileEntity castle = Entities.FindCastle();
        foreach (var tileEntity in tileEntities)
        {
            // A building counts only if it is defensive, is not the castle, is not a wall, has a
            // positive defensiveValue and is targetable.
            if (tileEntity.Owner == DefensiveOwner
            && tileEntity != castle
            && tileEntity.TemplateAsBuilding != null
            && !EntityConfigUtils.IsWall(tileEntity.TemplateAsBuilding)
            && tileEntity.TemplateAsBuilding.defensiveValue > 0
            && tileEntity.Targetable)
            {
                contributingBuildingCount++;
            }
        }

        float buildingsThatContribute = contributingBuildingCount;
        float damageToStronghold = Config.Shared.battleConfig.strongholdDamageRatio;
        // The configured stronghold damage ratio is split evenly between the contributing
        // buildings. For example, a ratio of 0.5 over 10 buildings gives 0.05 per destroyed
        // building.
        ratioDamageToStronghold = damageToStronghold / buildingsThatContribute;
    }

    public void DoDamageToStrongholdForDestroyedBuilding()
    {
        // No damage is applied when the share is 0 or below, or when the castle is missing or
        // already removed.
        if (ratioDamageToStronghold > 0)
        {
            var castle = Entities.FindCastle();
            if (castle != null && !castle.IsRemoved)
            {
                castle.Status.DoRatioDamage(ratioDamageToStronghold, Config.Shared.battleConfig.strongholdDamageMinThreshold);
            }
        }
    }

    #endregion Damage To Stronghold

    #region Attackable Objects Deploy

    /// <summary>
    /// Created on the first recorded deployment, so it stays null until a troop is deployed.
    /// </summary>
    private List<TilePosition> deployedPositions;

    public bool HasDeployedAt(int x, int y)
    {
        if (deployedPositions != null)
        {
            // A linear scan over every recorded position. Duplicates are allowed, since recording
            // does not check for them.
            foreach (TilePosition position in deployedPositions)
            {
                if (position.x == x && position.y == y)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public void RecordTroopDeployedAt(int x, int y)
    {
        if (deployedPositions == null)
        {
            deployedPositions = new List<TilePosition>();
        }
        deployedPositions.Add(new TilePosition(x, y));
    }

    #endregion Attackable Objects Deploy
}
