/*
 * Spawns a capped, deduplicated selection of the player's unlocked troops as canvas units and
 * keeps their outpost and dispatch flags in step with the profile. InitialEntitiesPopulated spawns
 * the units, then subscribes to building and outpost events on the world owner and to dispatch,
 * troop-upgrade and level-up events on the profile. Each handler walks the shared canvasTroops
 * list. Shuttle handlers hide and reveal units around a landing, upgrades celebrate or spawn a
 * unit and trim the list back to the cap, and a level-up starts a conga set piece that Tick
 * advances until it reports completion.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using Debug = UnityEngine.Debug;

public class CanvasTroopController : TileWorldComponent
{
    /// <summary>
    /// The one set piece currently running, or null; Tick drives it, and StartConga only creates a
    /// new one while this is null.
    /// </summary>
    CanvasSetPiece activeSetPiece;

    /// <summary>
    /// Every spawned unit that has a CanvasTroopNav; all handlers iterate this list, and
    /// ConsiderDespawningExcessTroops is the only place entries leave it.
    /// </summary>
    readonly List<CanvasTroopNav> canvasTroops = new List<CanvasTroopNav>();

    public override void InitialEntitiesPopulated()
    {
        // Units are spawned before the subscriptions, and InitTroops also sets their first outpost
        // and dispatch flags, which the subscribed events refresh later.
        InitTroops();

        if (World != null)
        {
            var owner = World.DefensiveOwner;
            if (owner != null)
            {
                owner.OwnedBuildingFinished += HandleBuildingFinished;
                owner.OutpostUpdated += HandleOutpostUpdated;
            }
        }

        // Without a profile none of these events are subscribed, so only the owner's building and
        // outpost events reach this controller.
        if (Session.HasProfile)
        {
            Session.Instance.Profile.DispatchMissions.OnSlotUpdated += HandleDispatchUpdated;
            Session.Instance.Profile.Troops.UpgradeFinished += HandleTroopUpgraded;
            Session.Instance.Profile.Info.LevelChanged += HandlePlayerLevelUp;
        }
    }

    void InitTroops()
    {
        var userProfile = Session.Instance.Profile;
        // With no profile or troop data, nothing is spawned and canvasTroops stays empty.
        if (userProfile == null)
            return;

        var troops = userProfile.Troops;
        if (troops == null)
            return;

        // Select troops we want to display
        var displayTroops = troops.GetTroopsUnlocked();

        // Present them in random order
        for (var i = 0; i < 10; i++)
        {
            // Ten passes each move one randomly picked troop to the end, a partial shuffle; the
            // range check skips an index equal to Count, which happens if GetFloat returns 1 or
            // the list is empty.
            var randomIndex = (int) (World.UnSyncedRandom.GetFloat() * displayTroops.Count);
            if (randomIndex >= 0 && randomIndex < displayTroops.Count)
            {
                // Remove and replace at the end
                var troop = displayTroops[randomIndex];
                displayTroops.Remove(troop);
                displayTroops.Add(troop);
            }
        }

        // Outposted troops will go first
        for (var i = 0; i < displayTroops.Count; i++)
        {
            // Moving the item at i to index 0 shifts only earlier items right, so the next
            // unvisited troop stays at i + 1 and none is skipped; outposted troops end up at the
            // front in reverse order of discovery.
            var troopTemplate = displayTroops[i];
            if (troops.IsAssignedToOutpost(troopTemplate))
            {
                // Remove and re-insert outposted troops at the front
                displayTroops.Remove(troopTemplate);
                displayTroops.Insert(0, troopTemplate);
            }
        }

        // Busy troops go last
        for (var i = displayTroops.Count - 1; i >= 0; i--)
        {
            // Walking backwards, moving the item at i to the end leaves lower indices unchanged; a
            // troop that is both outposted and busy ends up at the back because this pass runs
            // last.
            var troopTemplate = displayTroops[i];
            if (troops.IsTroopBusyOnDispatch(troopTemplate))
            {
                // Remove and re-add busy troops at the back    
                displayTroops.Remove(troopTemplate);
                displayTroops.Add(troopTemplate);
            }
        }
        
        // Filter out duplicates
        HashSet<TroopIdentityTemplate> usedIdentities = new HashSet<TroopIdentityTemplate>();
        // Counts spawn attempts, so it limits how many units are created even when a spawned
        // entity lacks a CanvasTroopNav; it is also passed to Factory.Add.
        var congaTroops = 0;

        foreach (var troopTemplate in displayTroops)
        {
            if (troopTemplate.upgradePath != null && troopTemplate.upgradePath.troopIdentity != null)
            {
                // Troops sharing a troop identity through their upgrade path are shown once, and
                // the earliest in the ordered list wins, so an outposted troop beats a busy one
                // with the same identity.
                if (usedIdentities.Contains(troopTemplate.upgradePath.troopIdentity))
                {
                    continue;
                }

                // The identity is recorded even when the cap below blocks the spawn, which changes
                // nothing because the count never drops and every later troop is also over the
                // cap.
                usedIdentities.Add(troopTemplate.upgradePath.troopIdentity);
            }

            if (congaTroops < GameFeatures.Instance.CanvasTroops_MaxCount)
            {
                // Spawn the troop
                var tilePos = TileWorldUtils.FindFreeSpaceToFit(World,
                    new UnityEngine.Vector3(10 + World.UnSyncedRandom.GetFloat() * 30,
                        10 + World.UnSyncedRandom.GetFloat() * 30), troopTemplate);
                // tilePos comes from FindFreeSpaceToFit around a random point with both
                // coordinates between 10 and 40; GetFloat values 0.5 and 0.1 aim at (25, 13).
                var troopEntity = World.Factory.Add(troopTemplate, World.DefensiveOwner, congaTroops, tilePos.x, tilePos.y, 0);
                var canvasTroopNav = troopEntity.FindComponent<CanvasTroopNav>();
                if (canvasTroopNav != null)
                {
                    canvasTroops.Add(canvasTroopNav);
                }

                congaTroops++;
            }
        }

        // Init outposted troops
        UpdateOutposts();
        // Both refreshes run after spawning because they only touch units already in canvasTroops.
        UpdateDispatches();
    }

    /// <summary>
    /// Gives each unit its troop's assigned building id when the profile has a level entry for the
    /// troop's upgrade path and reports the troop available for outpost, and 0 otherwise; units
    /// without a troop template are left unchanged, as is every unit when the profile or its troop
    /// data is missing.
    /// </summary>
    void UpdateOutposts()
    {
        foreach (var canvasTroopNav in canvasTroops)
        {
            var troopTemplate = canvasTroopNav.Entity.TemplateAsTroop;
            if (troopTemplate != null && Session.HasProfile && Session.Instance.Profile.Troops != null)
            {
                var troopLevel = troopTemplate.upgradePath != null
                    ? Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(troopTemplate.upgradePath.id)
                    : null;
                if (troopLevel != null && Session.Instance.Profile.Troops.IsAvailableForOutpost(troopTemplate))
                {
                    canvasTroopNav.SetOutpost(troopLevel.assignedBuildingId);
                }
                else
                {
                    canvasTroopNav.SetOutpost(0);
                }
            }
        }
    }

    /// <summary>
    /// Copies the profile's busy-on-dispatch state onto every unit that has a troop template; with
    /// no profile, nothing changes.
    /// </summary>
    void UpdateDispatches()
    {
        foreach (var canvasTroopNav in canvasTroops)
        {
            var troopTemplate = canvasTroopNav.Entity.TemplateAsTroop;
            if (troopTemplate != null && Session.HasProfile && Session.Instance.Profile.Troops != null)
            {
                if (Session.Instance.Profile.Troops.IsTroopBusyOnDispatch(troopTemplate))
                {
                    canvasTroopNav.SetDispatch(true);
                }
                else
                {
                    canvasTroopNav.SetDispatch(false);
                }
            }
        }
    }

    /// <summary>
    /// Walls never trigger a celebration. The break fires once the count passes 5, so at most six
    /// units celebrate: the sixth true result makes it 6 and ends the loop. Units whose
    /// CelebrateNewBuilding returns false don't count.
    /// </summary>
    private void HandleBuildingFinished(EntityBuilding building)
    {
        if (building != null
            && building.TemplateAsBuilding != null
            && !EntityConfigUtils.IsWall(building.TemplateAsBuilding))
        {
            var numCelebrations = 0;
            foreach (var unit in canvasTroops)
            {
                if (unit.CelebrateNewBuilding(building))
                {
                    numCelebrations++;
                    if (numCelebrations > 5)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Passes the shuttle to every unit without filtering; each unit's response is up to
    /// WatchShuttleLaunch.
    /// </summary>
    public void HandleShuttleLaunch(ShuttleNavigation shuttle)
    {
        foreach (var unit in canvasTroops)
        {
            unit.WatchShuttleLaunch(shuttle);
        }
    }

    /// <summary>
    /// Outpost and dispatch changes can affect both flags, so each event re-derives both for every
    /// unit.
    /// </summary>
    void HandleOutpostUpdated(TroopAssignableBuilding building)
    {
        UpdateOutposts();
        UpdateDispatches();
    }

    void HandleDispatchUpdated(string obj)
    {
        UpdateOutposts();
        UpdateDispatches();
    }

    /// <summary>
    /// The arriving shuttle is matched to a profile shuttle by comparing the profile shuttle's
    /// index with the arriving entity's template index. Only units whose upgrade path is the same
    /// object as that of a troop on that shuttle disappear.
    /// </summary>
    public void HandleShuttleArriveStart(ShuttleNavigation shuttleNavigation)
    {
        if (!Session.HasProfile || Session.Instance.Profile.Troops == null)
        {
            return;
        }

        var troopShuttles = Session.Instance.Profile.Troops.GetShuttles();
        foreach (var troopShuttle in troopShuttles)
        {
            if (troopShuttle == null ||
                shuttleNavigation == null ||
                shuttleNavigation.Entity == null ||
                shuttleNavigation.Entity.ShuttleTemplate == null ||
                troopShuttle.GetIndex() != shuttleNavigation.Entity.ShuttleTemplate.index)
            {
                continue;
            }

            var troops = troopShuttle.GetTroops();
            foreach (var troopTemplate in troops)
            {
                foreach (var unit in canvasTroops)
                {
                    if (troopTemplate != null &&
                        unit != null &&
                        unit.Entity != null &&
                        unit.Entity.TemplateAsTroop != null &&
                        troopTemplate.upgradePath == unit.Entity.TemplateAsTroop.upgradePath)
                    {
                        unit.DisappearForShuttleEntrance(shuttleNavigation);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Every unit gets ReappearForShuttleEntrance, not only those hidden on arrival, before the
    /// back-from-battle trigger is raised with the session's last-battle-won flag.
    /// </summary>
    public void HandleShuttleArriveLand(ShuttleNavigation shuttleNavigation)
    {
        foreach (var unit in canvasTroops)
        {
            unit.ReappearForShuttleEntrance(shuttleNavigation);
        }

        // This trigger fires once per landing.
        World.Triggers.TriggerBackFromBattleEvent(Session.Instance.Profile.Records
            .LastBattleWonInCurrentSession);
    }

    /// <summary>
    /// Looks for a unit already on the upgraded troop's upgrade path. The scan stops at that match,
    /// so encounteredIdentities is only complete in the case that reads it, when no unit matched.
    /// </summary>
    void HandleTroopUpgraded(int index, TroopLevelTO upgradedTroop)
    {
        CanvasTroopNav upgradedNav = null;
        var troopTemplate = Config.Shared.GetTroopById(upgradedTroop.troopId);
        if (troopTemplate != null)
        {
            HashSet<TroopIdentityTemplate> encounteredIdentities = new HashSet<TroopIdentityTemplate>();
            foreach (var unit in canvasTroops)
            {
                if (unit.Entity.TemplateAsTroop.upgradePath == troopTemplate.upgradePath)
                {
                    upgradedNav = unit;
                    break;
                }
                
                if (unit.Entity.TemplateAsTroop.upgradePath != null)
                {
                    var identity = unit.Entity.TemplateAsTroop.upgradePath.troopIdentity;
                    if (identity != null)
                    {
                        encounteredIdentities.Add(identity);
                    }
                }
            }

            // Avoid duplicates by keeping a list of identities this canvas has seen (typically just one per troop but we support more
            // to allow for re-designed troops).
            if (upgradedNav == null
                && troopTemplate.upgradePath != null
                && troopTemplate.upgradePath.troopIdentity != null
                && encounteredIdentities.Contains(troopTemplate.upgradePath.troopIdentity))
            {
                // A different upgrade path with the same identity is already on screen, so nothing
                // spawns and no celebration plays.
                return;
            }
            
            if (upgradedNav == null)
            {
                // A new unit enters at the spaceship button's y with x forced to 0, turned to face
                // the point (20, 20).
                var pos = Config.Shared.uiConfig.canvasHudConfig.spaceshipButton;
                pos.x = 0f;
                var troopEntity = World.Factory.Add(troopTemplate, World.DefensiveOwner,
                    World.Factory.GenerateWeakId(), pos.x, pos.y, 0);
                troopEntity.Position.FacePosition(new UnityEngine.Vector3(20, 20, 0));
                upgradedNav = troopEntity.FindComponent<CanvasTroopNav>();
                if (upgradedNav != null)
                {
                    canvasTroops.Add(upgradedNav);
                }
            }

            if (upgradedNav != null)
            {
                upgradedNav.CelebrateLevelUp();
            }

            // The upgraded unit is passed as the exception so trimming never removes the unit that
            // just celebrated; a null nav spares nobody.
            ConsiderDespawningExcessTroops(upgradedNav);
        }
    }

    /// <summary>
    /// Acts only above CanvasTroops_MaxCount. Candidates are busy-on-dispatch units first, then
    /// every unit not assigned to an outpost, so an outposted unit that isn't busy is never
    /// removed. Candidates are taken from the front until the count is back at the cap or none
    /// remain. With a cap of 8 and 9 units, the first busy unit goes, or the first non-outposted
    /// one if none is busy.
    /// </summary>
    void ConsiderDespawningExcessTroops(CanvasTroopNav exception)
    {
        if (canvasTroops.Count > GameFeatures.Instance.CanvasTroops_MaxCount)
        {
            List<CanvasTroopNav> despawnOptions = new List<CanvasTroopNav>();

            // Despawn dispatching troops first
            foreach (var canvasTroopNav in canvasTroops)
            {
                if (canvasTroopNav != exception 
                    && Session.Instance.Profile.Troops.IsTroopBusyOnDispatch(canvasTroopNav.TemplateAsTroop))
                {
                    despawnOptions.Add(canvasTroopNav);
                }
            }
            
            // Then general troops
            foreach (var canvasTroopNav in canvasTroops)
            {
                if (canvasTroopNav != exception && !Session.Instance.Profile.Troops.IsAssignedToOutpost(canvasTroopNav.TemplateAsTroop))
                {
                    despawnOptions.Add(canvasTroopNav);
                }
            }
            
            while (despawnOptions.Count > 0 && canvasTroops.Count > GameFeatures.Instance.CanvasTroops_MaxCount)
            {
                var despawn = despawnOptions[0];
                canvasTroops.Remove(despawn);
                despawnOptions.Remove(despawn);
                
                despawn.Entity.Remove();
            }
        }
    }

    /// <summary>
    /// When Update reports completion, End runs before the reference is cleared, so the set piece
    /// releases its units before a new one can start.
    /// </summary>
    public override void Tick(float deltaTime)
    {
        base.Tick(deltaTime);

        if (activeSetPiece != null)
        {
            if (activeSetPiece.Update(deltaTime))
            {
                activeSetPiece.End();
                activeSetPiece = null;
            }
        }
    }

    /// <summary>
    /// Nothing starts while a set piece is active or the feature is off; 100 is the conga's active
    /// time in Tick's deltaTime units. The set piece is kept even if StartConga returns false. Its
    /// congaTime is then still 0, so the first Update returns true and Tick ends it.
    /// </summary>
    void StartConga()
    {
        if (GameFeatures.Instance.CanvasTroops_CongaEnabled && activeSetPiece == null)
        {
            var congaSetPiece = new CongaSetPiece();
            congaSetPiece.StartConga(canvasTroops, 100f, World);
            activeSetPiece = congaSetPiece;
        }
    }

    void HandlePlayerLevelUp()
    {
        StartConga();
    }
}
