/*
 * Spreads a quantity of one resource type across the buildings able to hold it, filling them in
 * rounds of near-equal shares capped by each building's capacity. Distribute writes the result
 * into the live world's storage components. CreateDistributedRaidable builds the same kind of
 * split as a RaidableTO from a village layout, and can also count production buildings as holders.
 * CalculateDestructionXP totals the XP of layout buildings that no longer exist in the world.
 * CreateRaided compares a raidable against the world to work out how much of each resource was
 * taken.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public static class ResourceDistributionUtils
{
    /// <summary>
    /// Builds the list of holders first, then repeats passes over it until the amount is used up or
    /// no holder is left. Example: 10 units over three stores with capacities 2, 100 and 100,
    /// checked from the last. The first pass gives shares of 3, 3 and 2 and drops the full store.
    /// The second pass gives 1 and 1, ending at 2, 4 and 4.
    /// </summary>
    public static void Distribute(TileWorld world, ResourceType type, int amount)
    {
        var stores = new List<EntityResourceStorage>();
        // Running totals are kept apart from the components, so earlier contents are ignored and
        // the final amounts are written in one step at the end.
        var amounts = new Dictionary<EntityResourceStorage, int>();
        foreach (var entity in world.Entities.Entities)
        {
            var building = entity.TemplateAsBuilding;
            // Only entities with a positive Uid, a matching storage type, nonzero capacity and
            // finished construction take part.
            if (entity.Uid > 0 && building != null && building.resourceStorageType == type && building.resourceStorageAmount > 0 && !entity.Building.BeingBuilt)
            {
                var storage = entity.FindComponent<EntityResourceStorage>();
                if (storage == null)
                {
                    // A qualifying building without a storage component gets one attached here so
                    // it can receive its share.
                    storage = new EntityResourceStorage();
                    entity.AddComponent(storage);
                }

                stores.Add(storage);
                amounts[storage] = 0;
            }
        }

        while (amount > 0 && stores.Count > 0)
        {
            // The floor of 1 keeps each pass making progress when fewer units than stores remain;
            // for example, 2 units over 5 stores gives shares of 1 to the last two stores checked.
            int storeEach = Mathf.Max(1, amount / stores.Count);
            // Walking backwards lets a full store be removed from the list without skipping the
            // next one.
            for (int i = stores.Count - 1; i >= 0; --i)
            {
                var storage = stores[i];
                int max = storage.TemplateAsBuilding.resourceStorageAmount;
                int total = amounts[storage];
                // A share is bounded by the remaining amount and by the store's free capacity, so
                // the last stores in a pass may get less than storeEach.
                int storedAmount = Mathf.Min(amount, Mathf.Min(storeEach, max - total));
                if (storedAmount > 0)
                {
                    amounts[storage] += storedAmount;
                    total += storedAmount;

                    TileLogger.Log(storage, () => "gets " + storedAmount + " " + type + ", total = " + total);

                    amount -= storedAmount;
                }

                if (total >= max)
                {
                    stores.Remove(storage);
                }
            }
        }

        // Anything left means every holder reached capacity; the remainder is dropped after this
        // warning.
        if (amount > 0)
        {
            Logger.WarnCh("tileworld", LoggingChannel.RESYNC, "Failed to distribute resource, " + amount + " left over.");
        }

        // Set overwrites whatever the storage held, and stores that received nothing are set to 0.
        foreach (var storage in amounts.Keys)
        {
            storage.Resources.Set(type, amounts[storage]);
        }
    }

    public static RaidableTO CreateDistributedRaidable(VillageLayoutTO layout, ResourceType type, int amount, bool includeMines = false)
    {
        // Works against layout entries rather than live entities. Each holder gets one
        // RaidableBuildingTO with a single ResourceTO at index 0, which accumulates its shares
        // over the passes.
        var storageEntities = new List<LayoutEntityTO>();
        foreach (var entity in layout.entities)
        {
            if(entity.type == LayoutEntityType.Building)
            {
                var template = Config.Shared.GetBuildingById(entity.entityId);
                if (template.resourceStorageType == type && template.resourceStorageAmount > 0)
                {
                    storageEntities.Add(entity);
                }
                else if (includeMines && template.productionResource == type && template.productionResourceCap > 0)
                {
                    storageEntities.Add(entity);
                }
            }
        }

        var raidable = new RaidableTO();
        while (amount > 0 && storageEntities.Count > 0)
        {
            int storeEach = Mathf.Max(1, amount / storageEntities.Count);
            for (int i = storageEntities.Count - 1; i >= 0; --i)
            {
                var entity = storageEntities[i];
                var template = Config.Shared.GetBuildingById(entity.entityId);
                var existing = raidable.buildings.Find(b => b.buildingId == entity.id);
                int current = existing != null ? existing.resource[0].amount : 0;
                // Headroom is the larger of the storage room and the production-cap room. Example:
                // share 4, storage capacity 0, production cap 10 and current 7 give max(min(4,
                // -7), min(4, 3)) = 3.
                int storedAmount = Mathf.Min(amount, Mathf.Max(Mathf.Min(storeEach, template.resourceStorageAmount - current), Mathf.Min(storeEach, template.productionResourceCap - current)));
                if(storedAmount == 0)
                {
                    continue;
                }
                
                RaidableBuildingTO building = raidable.buildings.Find(b => b.buildingId == entity.id);
                ResourceTO resource;
                if(building == null)
                {
                    building = new RaidableBuildingTO();
                    raidable.buildings.Add(building);
                    building.buildingId = (int)entity.id;

                    resource = new ResourceTO();
                    resource.type = type;
                    building.resource.Add(resource);
                }
                else
                {
                    resource = building.resource[0];
                }
                resource.amount += storedAmount;

                amount -= storedAmount;

                // A holder leaves the list only once its amount reaches both caps.
                if (resource.amount >= template.resourceStorageAmount && resource.amount >= template.productionResourceCap)
                {
                    storageEntities.Remove(entity);
                }
            }
        }

        if (amount > 0)
        {
            Logger.WarnCh("tileworld", LoggingChannel.RESYNC, "Failed to distribute raidable resource, " + amount + " left over.");
        }

        return raidable;
    }

    public static int CalculateDestructionXP(this TileWorld world)
    {
        // Extension method; an XP-bearing layout building counts when the world no longer has an
        // entity with its id.
        int xp = 0;
        var layoutEntities = world.Setup.Layout.entities;
        foreach (var entity in layoutEntities)
        {
            if (entity.building != null)
            {
                var template = Config.Shared.GetBuildingById(entity.entityId);
                if (template != null && template.xpReward > 0 && world.Entities.GetEntityById(entity.id) == null)
                {
                    xp += template.xpReward;
                }
            }
        }
        return xp;
    }

    // Takes a raidable and the current world, and removes all destroyed buildings and thier resources from the raidable. 
    public static RaidableTO CreateRaided(RaidableTO raidable, TileWorld world)
    {
        // Every building in the raidable is copied with its resource list, and each resource gets
        // a stolen entry; a null raidable yields an empty result.
        var raided = new RaidableTO();
        if(raidable == null)
        {
            return raided;
        }

        foreach (var building in raidable.buildings)
        {
            var raidedBuilding = new RaidableBuildingTO();
            raided.buildings.Add(raidedBuilding);
            raidedBuilding.buildingId = building.buildingId;
            raidedBuilding.type = building.type;
            raidedBuilding.resource.AddRange(building.resource);

            int buildingId = building.buildingId;
            // A missing entity or a missing storage component leaves stolen equal to the full
            // recorded amount.
            TileEntity buildingEntity = world.Entities.Entities.Find(e => e.Id == buildingId);
            EntityResourceStorage storageComponent = buildingEntity != null ? buildingEntity.FindComponent<EntityResourceStorage>() : null;

            foreach (var resource in building.resource)
            {
                var raidedResource = new ResourceTO();
                raidedBuilding.stolen.Add(raidedResource);
                raidedResource.type = resource.type;
                raidedResource.amount = resource.amount;

                // If it's not destroyed subtract resources left in it. If resources are 0, the amount will be 0.
                if (storageComponent != null)
                {
                    // For example, 500 recorded and 120 still stored gives 380 stolen.
                    raidedResource.amount -= storageComponent.Resources.Get(resource.type);
                }
            }
        }

        return raided;
    }
}
