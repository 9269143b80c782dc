/*
 * Per-player state and notifications. It resolves the player's faction, decides friend or foe by
 * owner identity, and caches lookups of key buildings and builder counts. It also keeps resource
 * storage caps and the TroopCount and BuildingsMana tallies, which the OnOwned* callbacks update
 * before raising their events. A cap of -1 means it must be recomputed. Tick recomputes all capped
 * resources every tick and the stone cap only when it is marked stale, while GetResourceCap
 * recomputes on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;

public class EntityOwner : EntityComponent
{
    public event Action<ResourceType, /* amount */ int> ResourceGained;

    public event Action StorageCapChanged;
    public event Action StoneCapChanged;

    public event Action<TileEntity> OwnedEntityAdded;
    public event Action<TileEntity> OwnedEntityKilled;
    public event Action<TileEntity> OwnedEntityRemoved;
    public event Action<EntityBuilding> OwnedBuildingStartUpgrade;
    public event Action<EntityBuilding> OwnedBuildingFinished;

    public event Action<TroopAssignableBuilding> OutpostUpdated;

    public WorldPlayerInfo PlayerInfo { get; private set; }
    public float MaxHealthMultiplier = 1;

    /// <summary>
    /// Counts only troops with hp above zero. The add and remove handlers apply the same test, so
    /// the count stays balanced.
    /// </summary>
    public int TroopCount = 0;
    public int BuildingsMana = 0;

    FactionConfig _faction;

    public FactionConfig Faction
    {
        get
        {
            // The faction is derived once and then cached.
            if ( _faction == null )
            {
                DeriveFaction();
            }

            return _faction;
        }
    }

    void DeriveFaction()
    {
        // An explicit faction in the player info wins. Otherwise the user player takes the
        // profile's faction and any other player the opposite one.
        if (PlayerInfo.Faction != null)
        {
            _faction = PlayerInfo.Faction.Faction;
        }
        else if (IsUserPlayer())
        {
            _faction = Session.Instance.Profile.GetFactionConfig();
        }
        else
        {
            _faction = Session.Instance.Profile.GetOppositeFactionConfig();
        }
    }

    public bool IsEnemy(EntityOwner other)
    {
        // Comparison is by reference, so every other owner instance, including null, counts as an
        // enemy.
        return other != this;
    }

    public bool IsEnemy(TileEntity entity)
    {
        return entity.Owner != this;
    }

    public bool IsFriendly(EntityOwner other)
    {
        return other == this;
    }

    public bool IsFriendly(TileEntity entity)
    {
        return entity.Owner == this;
    }

    List<ResourceTemplate> CappedResources;
    Dictionary<ResourceType, int> storageCaps = new Dictionary<ResourceType, int>();

    public EntityOwner(WorldPlayerInfo playerInfo)
    {
        PlayerInfo = playerInfo;

        // The keys set here decide which resources have caps. All start at -1 so the first read
        // computes them, and other types report -1 from GetResourceCap.
        storageCaps[ResourceType.Stones] = -1;
        CappedResources = Config.Shared.resourceTemplates.Where(t => t != null && t.capped).ToList();
        foreach (var template in CappedResources)
        {
            storageCaps[template.type] = -1;
        }
        storageCaps[ResourceType.Spark] = -1;
    }

    public bool IsUserPlayer()
    {
        return PlayerInfo == World.Setup.UserPlayer;
    }

    public int CastleLevel
    {
        // Falls back to level 1 when no castle is found.
        get { return Castle != null ? Castle.TemplateAsBuilding.level : 1; }
    }

    TileEntity castle;
    public TileEntity Castle
    {
        // The cached building is searched for again when it is missing or removed. If none is
        // found the field stays null, so every access repeats the search.
        get { return castle = castle == null || castle.IsRemoved ? FindBuildingType(BuildingType.Castle) : castle; }
    }

    TileEntity workshop;
    public TileEntity Workshop
    {
        get { return workshop = workshop == null || workshop.IsRemoved ? FindBuildingType(BuildingType.TroopUpgrade) : workshop; }
    }

    TileEntity titanBattleRoost;
    public TileEntity TitanBattleRoost
    {
        get { return titanBattleRoost = titanBattleRoost == null || titanBattleRoost.IsRemoved ? FindBuildingType(BuildingType.TitanBattleTroop) : titanBattleRoost; }
    }

    TileEntity blacksmith;
    public TileEntity Blacksmith
    {
        get { return blacksmith = blacksmith == null || blacksmith.IsRemoved ? FindBuildingType(BuildingType.TroopUpgrade) : blacksmith; }
    }

    TileEntity barrack;
    public TileEntity Barrack
    {
        get { return barrack = barrack == null || barrack.IsRemoved ? FindBuildingType(BuildingType.TroopUnlock) : barrack; }
    }

    TileEntity alliancePortal;
    public TileEntity AlliancePortal
    {
        get { return alliancePortal = alliancePortal == null || alliancePortal.IsRemoved ? FindBuildingType(BuildingType.AlliancePortal) : alliancePortal; }
    }

    /// <summary>
    /// Returns the first targetable building of that type; returning false from the callback stops
    /// the scan early.
    /// </summary>
    TileEntity FindBuildingType(BuildingType type)
    {
        TileEntity entity = null;
        World.Entities.ForEachTargetableBuilding((building) =>
        {
            if (building.TemplateAsBuilding.type == type)
            {
                entity = building.Entity;
                return false;
            }
            return true;
        });
        return entity;
    }

    /// <summary>
    /// The targetable flag chooses between the targetable-only scan and the scan of all buildings;
    /// every match is collected.
    /// </summary>
    List<TileEntity> FindBuildingsOfType(BuildingType type, bool targetable)
    {
        var entities = new List<TileEntity>();
        if (targetable)
        {
            World.Entities.ForEachTargetableBuilding((building) =>
            {
                if (building.TemplateAsBuilding.type == type)
                {
                    entities.Add(building.Entity);
                }
                return true;
            });
        }
        else
        {
            World.Entities.ForEachBuilding((building) =>
            {
                if (building.TemplateAsBuilding.type == type)
                {
                    entities.Add(building.Entity);
                }
                return true;
            });
        }

        return entities;
    }

    /// <summary>
    /// A value of -1 means recount on next read; InvalidateBuilderCounts resets it.
    /// </summary>
    int numBuildersInUse = -1;

    public int NumBuildersInUse
    {
        get
        {
            if (numBuildersInUse < 0)
            {
                numBuildersInUse = 0;
                World.Entities.ForEachBuilding((building) =>
                {
                    if (building.WorkInProgress)
                    {
                        // Sums requiresBuilder over buildings with work in progress.
                        numBuildersInUse += (int) building.TemplateAsBuilding.requiresBuilder;
                    }
                    return true;
                });
            }
            return numBuildersInUse;
        }
    }

    int numBuilders = -1;

    public int NumBuilders
    {
        get
        {
            if (numBuilders < 0)
            {
                // Sums providesBuilder over targetable buildings in a uint, so two buildings
                // providing 1 each give 2.
                uint count = 0;
                World.Entities.ForEachTargetableBuilding((building) =>
                {
                    count += building.TemplateAsBuilding.providesBuilder;
                    return true;
                });
                numBuilders = (int) count;
            }
            return numBuilders;
        }
    }

    public void InvalidateBuilderCounts()
    {
        numBuilders = -1;
        numBuildersInUse = -1;
    }

    public override void Tick(float deltaTime)
    {
        // Every capped resource is recomputed each tick whether stale or not, raising
        // StorageCapChanged each time; stones are recomputed only when stale.
        foreach (var template in CappedResources)
        {
            RefreshStorageCap(template.type);    
        }

        if (IsCapInvalid(ResourceType.Stones))
        {
            RefreshStoneCap();
        }
    }

    void RefreshStorageCap(ResourceType type)
    {
        // Stones and Spark do not come from storage buildings: stones have their own sum and Spark
        // is a fixed global.
        if (type == ResourceType.Stones)
        {
            RefreshStoneCap();
            return;
        }
        else if (type == ResourceType.Spark)
        {
            storageCaps[type] = Config.Shared.globals.maximumSpark;
            return;
        }

        // Adds up storage from live, fully built buildings of this type. For example, stores of
        // 1000 and 500 where the 500 one is still being built give a cap of 1000.
        int cap = 0;
        foreach (var ent in World.Entities.Entities)
        {
            var building = ent.TemplateAsBuilding;
            if (building != null && building.resourceStorageType == type && building.resourceStorageAmount > 0)
            {
                if (!ent.IsRemoved && !ent.Building.BeingBuilt)
                {
                    cap += building.resourceStorageAmount;
                }
            }
        }

        storageCaps[type] = cap;

        if (StorageCapChanged != null)
        {
            StorageCapChanged();
        }
    }

    void InvalidateCap(ResourceType type)
    {
        // Types without a tracked cap are left untracked, so invalidating them adds no key.
        if (storageCaps.ContainsKey(type))
        {
            storageCaps[type] = -1;
        }
    }

    bool IsCapInvalid(ResourceType type)
    {
        // Untracked types never count as stale.
        return storageCaps.ContainsKey(type) ? storageCaps[type] == -1 : false;
    }

    public int GetResourceCap(ResourceType type)
    {
        if (storageCaps.ContainsKey(type))
        {
            // Stale caps are refreshed lazily on read.
            if (storageCaps[type] == -1)
            {
                RefreshStorageCap(type);
            }
            return storageCaps[type];
        }
        else
        {
            return -1;
        }
    }

    int GetCap(ResourceType type)
    {
        // Unlike GetResourceCap, returns the stored value as is, including a stale -1.
        return storageCaps.ContainsKey(type) ? storageCaps[type] : -1;
    }

    void RefreshStoneCap()
    {
        // The base cap from globals is raised by extraStoneCap of each live, fully built building.
        var cap = (int)Config.Shared.globals.stonesCap;
        foreach (var ent in World.Entities.Entities)
        {
            var building = ent.TemplateAsBuilding;
            if (building != null && building.extraStoneCap > 0)
            {
                if (!ent.IsRemoved && !ent.Building.BeingBuilt)
                {
                    cap += building.extraStoneCap;
                }
            }
        }

        storageCaps[ResourceType.Stones] = cap;

        if (StoneCapChanged != null)
        {
            StoneCapChanged();
        }
    }

    public void OnOwnedEntityAdded(TileEntity entity)
    {
        if (entity.Template is BuildingTemplate)
        {
            var building = (BuildingTemplate) entity.Template;
            BuildingsMana += building.mana;
            // A storage building invalidates its resource cap, so the next read or Tick recomputes
            // it.
            CheckBuildingCaps(building);
        }
        else if (entity.Template is TroopTemplate && entity.Template.hp > 0)
        {
            TroopCount++;
        }

        if (OwnedEntityAdded != null)
        {
            OwnedEntityAdded(entity);
        }
    }

	//Check to see if the resource cap needs to be recalculated
	void CheckBuildingCaps(BuildingTemplate building)
	{
	    if (building.resourceStorageAmount > 0)
	    {
	        InvalidateCap(building.resourceStorageType);
	    }
	}

    public void OnOwnedBuildingStartUpgrade(EntityBuilding entity)
    {
        if (OwnedBuildingStartUpgrade != null)
        {
            OwnedBuildingStartUpgrade(entity);
        }
    }

    public void OnOwnedBuildingStartRemove(EntityBuilding entity)
    {
        // Removal start is reported through the OwnedBuildingStartUpgrade event.
        if (OwnedBuildingStartUpgrade != null)
        {
            OwnedBuildingStartUpgrade(entity);
        }
    }

    public void OnOwnedBuildingFinishedBuild(EntityBuilding entityBuilding)
    {
        var building = entityBuilding.TemplateAsBuilding;
		// Finishing a build changes the cap because only buildings no longer being built
		// contribute.
		CheckBuildingCaps(building);

        if (OwnedBuildingFinished != null)
        {
            OwnedBuildingFinished(entityBuilding);
        }
    }

    public void OnOwnedOutpostUpdated(TroopAssignableBuilding entityBuilding)
    {
        if ( OutpostUpdated != null )
        {
			OutpostUpdated(entityBuilding);        
        }
    }
    
    public void OnOwnedBuildingFinishedUpgrade(EntityBuilding entityBuilding)
    {
        var replacement = entityBuilding.ReplacedBy;

        // The event reports the replacement building rather than the upgraded one, and nothing is
        // raised without a replacement.
        if (OwnedBuildingFinished != null && replacement != null && replacement.Building != null)
        {
			OwnedBuildingFinished(replacement.Building);
        }
    }

    public void OnOwnedBuildingFinishedRemove(EntityBuilding entityBuilding)
    {
    }

    public void OnOwnedEntityKilled(TileEntity entity)
    {
        if (OwnedEntityKilled != null)
        {
            OwnedEntityKilled(entity);
        }
    }

    public void OnOwnedEntityRemoved(TileEntity entity)
    {
        if (entity.Template is BuildingTemplate)
        {
            var building = (BuildingTemplate) entity.Template;
            // Reverses the mana and cap bookkeeping done in OnOwnedEntityAdded.
            BuildingsMana -= building.mana;
            CheckBuildingCaps(building);
        }
        else if (entity.Template is TroopTemplate)
        {
            var troop = (TroopTemplate)entity.Template;

            if (troop.hp > 0)
            {
                TroopCount--;
            }

            // Logs only dead troops with a positive Uid, with the position at two decimals, for
            // example "TD:17 3.50,4.25".
            if (entity.Uid > 0 && entity.Status.Dead)
            {
                var pos = entity.CenterPosition;

                World.WorldSession.RecordLog("TD:{0} {1},{2}", 
                    entity.Id, pos.x.ToString("0.00"), pos.y.ToString("0.00"));
            }
        }

        if (OwnedEntityRemoved != null)
        {
            OwnedEntityRemoved(entity);
        }
    }

    public void OnResourceGained(ResourceType type, int amount)
    {
        if (ResourceGained != null)
        {
            ResourceGained(type, amount);
        }
    }

    public override void PopulateViewComponents(UnityEngine.GameObject go)
    {
        // The ability view is added only when the entity has no abilities component.
        if (Abilities == null)
        {
            go.AddComponent<EntityAbilityView>();
        }
    }
}
