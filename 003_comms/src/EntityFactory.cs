/*
 * Builds tile entities, gives them ids and adds them to the world, and reads and writes world
 * layouts. Create draws a weak negative id when it is given id 0 and then calls the subclass
 * SetupEntity. PopulateFromLayoutTO moves the unique id counter past the largest layout id, so
 * GenerateId and the saved layout ids never overlap. ApplyRaidableResources loads stealable
 * resources into buildings that are already placed, so it needs the layout loaded first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public abstract class EntityFactory : TileWorldComponent
{
    /// <summary>
    /// Unique ids count up from 1; weak ids count down from -1000, so the two ranges never meet.
    /// </summary>
    private int nextUniqueIndex = 1;
    private int nextWeakIndex = -1000;

    private EntityTemplate OwnerTemplate;
    private BuildingTemplate _slaveTemplate;

    public EntityFactory()
    {
        // Template for the entity that holds each player's owner component.
        OwnerTemplate = new EntityTemplate(Config.Shared, new EntityTemplateTO());
    }

    /// <summary>
    /// Places the entity at its center point and adds it to the world's entity list.
    /// </summary>
    public TileEntity Add(EntityTemplate template, EntityOwner owner, int id, float x, float y, float z = 0)
    {
        TileEntity entity = Create(template, owner, id);
        entity.Position.SetCenterPosition(new Vector3(x,y,z));
        World.Entities.Add(entity);
        return entity;
    }

    public TileEntity Create(EntityTemplate template, EntityOwner owner, int id, ShuttleTemplate shuttle = null)
    {
        // Id 0 means the caller has no id, so the entity gets a weak one.
        if (id == 0)
        {
            id = GenerateWeakId();
        }
        TileEntity entity = new TileEntity(template, owner, id);
        // The new entity is a child of its owner's entity.
        entity.ParentEntity = owner.Entity;
        SetupEntity(entity, shuttle);
        return entity;
    }

    public abstract void SetupEntity(TileEntity entity, ShuttleTemplate shuttle);

    public int GenerateId()
    {
        return nextUniqueIndex++;
    }

    public int GenerateWeakId()
    {
        return nextWeakIndex--;
    }

    /// <summary>
    /// Gets the last id used by a unique entity
    /// </summary>
    /// <returns>The last unique index id.</returns>
    public int GetLastUniqueIndex()
    {
        // Before any unique id is drawn this returns 0.
        return nextUniqueIndex - 1;
    }

    /// <summary>
    /// Gets the last id used by a weak entity
    /// </summary>
    /// <returns>The last weak index id.</returns>
    public int GetLastWeakIndex()
    {
        // Before any weak id is drawn this returns -999, one above the first weak id.
        return nextWeakIndex + 1;
    }

    /// <summary>
    /// Each player gets an owner entity with a weak id at (-5, -5), and the owner component sits on
    /// that same entity.
    /// </summary>
    public virtual EntityOwner CreatePlayerEntity(WorldPlayerInfo player)
    {
        EntityOwner owner = new EntityOwner(player);
        TileEntity entity = Add(OwnerTemplate, owner, 0, -5f, -5f);
        entity.AddComponent(owner);
        return owner;
    }

    /// <summary>
    /// Loads entities from a layout. The first pass finds the largest id so that GenerateId hands
    /// out only new ones. For example, ids 3, 7 and 7 set the counter to 8. The second 7 is then
    /// renamed 8, and the final reset moves the counter to 9. largestId starts at 1, so the counter
    /// is never below 2.
    /// </summary>
    public virtual void PopulateFromLayoutTO(VillageLayoutTO layout)
    {
        GameConfig config = Config.Shared;
        
        uint largestId = 1;
        foreach (LayoutEntityTO layoutEntityTO in layout.entities)
        {
            if (largestId < layoutEntityTO.id)
            {
                largestId = layoutEntityTO.id;
            }
        }
        nextUniqueIndex = (int)largestId + 1;
        HashSet<uint> uniqueIdSet = new HashSet<uint>();
        foreach(LayoutEntityTO entityTO in layout.entities)
        {
            if (largestId < entityTO.id)
            {
                largestId = entityTO.id;
            }

            // A duplicate id gets a fresh unique id. It comes after the largest layout id, and
            // the reset below keeps it counted.
            if (!uniqueIdSet.Add(entityTO.id))
            {
                // The new id is written back into the layout entity, so the caller's layout
                // changes too.
                uint refreshedId = (uint) GenerateId();
                Logger.ErrorCh("tileworld", "Conflicting entity index " + entityTO.id + " reassigned to -> " + refreshedId + " for a " + entityTO.entityId);
                entityTO.id = refreshedId;
                largestId = refreshedId;
            }

            switch (entityTO.type)
            {
                case LayoutEntityType.Building:
                {
                    BuildingTemplate buildingTemplate = config.GetBuildingById(entityTO.entityId);
                    // Building ids that the config does not know, and buildings that the subclass
                    // ignores, are skipped with no log.
                    if (buildingTemplate != null && !ShouldIgnoreBuilding(buildingTemplate))
                    {
                        EntityOwner owner = Owners.GetOwner(entityTO.owner);
                        TileEntity entity = Add(buildingTemplate, owner, (int) entityTO.id, entityTO.x, entityTO.y);
                        entity.PopulateFromLayoutTO(entityTO);
                    }
                    break;
                }
                case LayoutEntityType.Troop:
                {
                    TroopTemplate troopTemplate = config.GetTroopById(entityTO.entityId);
                    if (troopTemplate != null)
                    {
                        EntityOwner owner = Owners.GetOwner(entityTO.owner);
                        TileEntity entity = Add(troopTemplate, owner, (int) entityTO.id, entityTO.x, entityTO.y);
                        entity.PopulateFromLayoutTO(entityTO);
                    }
                    break;
                }
            }
        }

        // The reset follows any renamed ids, so the next GenerateId is above every id in use.
        nextUniqueIndex = (int)largestId + 1;
    }

    public bool ShouldIncludeEntityInLayoutTO(TileEntity entity)
    {
        return entity.Template is TroopTemplate || entity.Template is BuildingTemplate;
    }

    /// <summary>
    /// An entity is saved only if it allows it and the predicate accepts it; by default that means
    /// troops and buildings.
    /// </summary>
    public virtual VillageLayoutTO PopulateLayoutTO(Func<TileEntity, bool> includePredicate = null)
    {
        VillageLayoutTO layout = new VillageLayoutTO();
        if (includePredicate == null)
            includePredicate = ShouldIncludeEntityInLayoutTO;

        foreach (TileEntity entity in World.Entities.Entities)
        {
            if (entity.CanPopulateLayoutTO() && includePredicate(entity))
            {
                LayoutEntityTO entityTO = new LayoutEntityTO();
                entity.PopulateToLayoutTO(entityTO);
                layout.entities.Add(entityTO);
            }
        }
        return layout;
    }

    /// <summary>
    /// Each raidable building is looked up by id with a linear search of all entities. A storage
    /// component is added if the building has none, and each listed amount replaces the stored
    /// value. The stealable effect is then added. Ids that match no entity are logged and skipped.
    /// </summary>
    public virtual void ApplyRaidableResources(RaidableTO raidable)
    {
        foreach(RaidableBuildingTO raidableBuilding in raidable.buildings)
        {
            int buildingId = raidableBuilding.buildingId;
            TileEntity buildingEntity = World.Entities.Entities.Find(e => e.Id == buildingId);
            if(buildingEntity != null) {
                EntityResourceStorage resourceStorage = buildingEntity.FindComponent<EntityResourceStorage>();
                if(resourceStorage == null) {
                    resourceStorage = new EntityResourceStorage();
                    buildingEntity.AddComponent(resourceStorage);
                }
                foreach(var resource in raidableBuilding.resource) {
                    resourceStorage.Resources.Set(resource.type, resource.amount);
                    TileLogger.Log(buildingEntity, () => "gets " + resource.amount + " " + resource.type + " raidable.");
                }

                buildingEntity.Effects.AddEffect(new ResourceStealableEffect());

            } else {
                Logger.ErrorCh("tileworld", "Failed to find raidable building id: " + buildingId);
            }
        }
    }

    /// <summary>
    /// Built once and cached: tags come from the parent of the first call, and later calls return
    /// that same template whatever parent they pass.
    /// </summary>
    public BuildingTemplate GetLargeWallSlaveTempate(BuildingTemplate parent)
    {
        if (_slaveTemplate == null)
        {
            _slaveTemplate = 
                new BuildingTemplate(Config.Shared, 
                         new BuildingTemplateTO
                             {
                                 id = Constants.WALL_SLAVE_ID,
                                 entity = new EntityTemplateTO
                                              {
                                                  physicalRadius = 0.6f
                                              },
                                 width = 1,
                                 height = 1
                             });
            foreach (string parentTag in parent.tags)
            {
                _slaveTemplate.tags.Add(parentTag);
            }
        }

        return _slaveTemplate;
    }

    /// <summary>
    /// By default no building is skipped when a layout is loaded.
    /// </summary>
    protected virtual bool ShouldIgnoreBuilding(BuildingTemplate template)
    {
        return false;
    }
}
