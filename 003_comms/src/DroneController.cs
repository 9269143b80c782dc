/*
 * Creates builder drones for buildings that provide them and hands construction jobs to idle
 * drones in round-robin order. At startup it spawns drones for finished builder-providing
 * buildings, then assigns a drone to each building already under construction or upgrade. After
 * that, each owner start-upgrade event adds drones for new builds and assigns drones to jobs
 * longer than 10 seconds.
 */
using System.Collections.Generic;
using UnityEngine;


public class DroneController : TileWorldComponent
{
    /// <summary>
    /// Round-robin cursor into drones; AssignDrone starts its search here and advances it by one
    /// per assignment.
    /// </summary>
    int nextDrone = 0;

    readonly List<DroneNav> drones = new List<DroneNav>();

    public override void InitialEntitiesPopulated()
    {
        InitDrones();

        EntityOwner owner = World.DefensiveOwner;
        owner.OwnedBuildingStartUpgrade += HandleOwnedBuildingStartConstruction;
    }

    void InitDrones()
    {
        WorldEntities all = World.Entities;
        List<EntityBuilding> pendingConstruction = new List<EntityBuilding>();
        for (int i = 0; i < all.Entities.Count; i++)
        {
            TileEntity entity = all.Entities[i];
            if (entity.Building != null)
            {
                // Buildings under work are assigned only after the scan, once every finished
                // builder-providing building has its drone. Such a building gets exactly one drone
                // regardless of providesBuilder, and one still under work gets none here.
                if (entity.Building.BeingUpgraded || entity.Building.BeingBuilt)
                {
                    pendingConstruction.Add(entity.Building);
                }
                else if (entity.Building.TemplateAsBuilding.providesBuilder > 0)
                {
                    AddDrone(entity);
                }
            }
        }

        while (pendingConstruction.Count > 0)
        {
            EntityBuilding toAssign = pendingConstruction[0];
            pendingConstruction.RemoveAt(0);
            AssignDrone(toAssign);
        }
    }

    void HandleOwnedBuildingStartConstruction(EntityBuilding building)
    {
        // New builds, not upgrades, get their providesBuilder drones before the job is assigned,
        // so those drones can take it; jobs of 10 seconds or less get none.
        for (int i = 0; !building.BeingUpgraded && i < building.TemplateAsBuilding.providesBuilder; i++)
        {
            AddDrone(building.Entity);
        }

        if (building.GetTimeRemainingToFinish().TotalSeconds > 10f)
        {
            for (uint i = 0; i < building.TemplateAsBuilding.requiresBuilder; i++)
            {
                AssignDrone(building);
            }
        }
    }

    void AddDrone(TileEntity tileEntity)
    {
        var droneTemplate = Config.Globals.defaultDroneTemplate;
        if (droneTemplate == null)
            return;

        Vector3 pos = tileEntity.Position.Center;
        var entity = World.Factory.Add(droneTemplate, World.DefensiveOwner, 0, pos.x, pos.y, 0);
        DroneNav nav = entity.FindComponent<DroneNav>();
        if (nav != null)
        {
            nav.SetHome(tileEntity.Building);
            drones.Add(nav);
        }
    }

    /// <summary>
    /// Searches from nextDrone to the end, then from 0, for a drone without valid work. The cursor
    /// advances by one whichever drone took the job: with cursor 1 and drone 1 busy, drone 2 takes
    /// it and the cursor becomes 2. Returns false when all drones are busy or none exists.
    /// </summary>
    bool AssignDrone(EntityBuilding target)
    {
        // Cycle through all drones, using the next one
        if (nextDrone >= drones.Count)
        {
            nextDrone = 0;
        }

        for (int i = nextDrone; i < drones.Count; i++)
        {
            DroneNav drone = drones[i];
            if (!drone.HasValidWork())
            {
                drone.SetWork(target);
                nextDrone++;
                return true;
            }
        }

        for (int i = 0; i < nextDrone; i++)
        {
            DroneNav drone = drones[i];
            if (!drone.HasValidWork())
            {
                drone.SetWork(target);
                nextDrone++;
                return true;
            }
        }

        return false;
    }
}
