/*
 * Holds the per-tile state of the map: the entities whose footprint overlaps the tile, the wall
 * segments, the building and obstacle that claim it, and line-of-sight entries in ascending range
 * order. UpdateCollidableEntity is the entry point when an entity moves. It tests overlap against
 * the tile and routes new overlaps through AddBlockEntity, which sorts out walls and buildings.
 * RemoveEntity clears every reference at once. Added, Removed and BuildingChanged events report
 * these changes to listeners. Large buildings mark their edge tiles as non-blocking and shift
 * those tiles' centre points toward the edge, which the offset getters expose.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class TileContainer
{
    /// <summary>
    /// Walls stay in this list after they are flagged removed until RemoveEntity runs, which is why
    /// GetWallSegment skips removed entries.
    /// </summary>
    private List<TileEntity> walls = new List<TileEntity>();
    private TileEntity buildingEntity;
    private TileEntity obstacleEntity;

    /// <summary>
    /// Every entity whose overlap test passed for this tile; one entity can appear in the lists of
    /// many tiles.
    /// </summary>
    public readonly List<TileEntity> EntitiesByBlock = new List<TileEntity>();
    /// <summary>
    /// Kept sorted by ascending range by SetLineOfSight.
    /// </summary>
    private List<KeyValuePair<TileEntity, int>> linesOfSight = new List<KeyValuePair<TileEntity, int>>();
    /// <summary>
    /// Reused buffer returned by GetEntitiesWithLineOfSight.
    /// </summary>
    private List<TileEntity> losEntities = new List<TileEntity>();

    private int xPos;
    private int yPos;
    /// <summary>
    /// Shift applied to the tile centre by SetBuildingEntity: plus or minus 0.3 on edge tiles of
    /// big buildings, 0 elsewhere.
    /// </summary>
    private float xOffset;
    private float yOffset;
    private bool doesBuildingBlockPath;

    private const float edgeOffset = 0.3f;
    public const float ONE_OVER_SQRT2 = 0.707106781186548f;

    public TileContainer(int x, int y)
    {
        xPos = x;
        yPos = y;
    }

    public event Action<TileContainer> BuildingChanged;
    public event Action<TileEntity> Added;
    public event Action<TileEntity> Removed;

    public bool HasPlacedBuilding
    {
        get
        {
            // A building counts as placed when it has no PlacementParent, so a building still
            // being positioned can be replaced by another.
            return buildingEntity != null && buildingEntity.Building.PlacementParent == null;
        }
    }

    //============================================================
    // Add or remove entity reference
    private void AddBlockEntity(TileEntity entity)
    {
        // Slave wall parts count as walls but never claim the building slot.
        bool isSlave = false;

        // Register entity
        EntitiesByBlock.Add(entity);

        // Check for walls
        if (entity.TemplateAsBuilding != null && entity.IsWall())
        {
            if (!walls.Contains(entity))
            {
                walls.Add(entity);
            }
            if (entity.TemplateAsBuilding.id == Constants.WALL_SLAVE_ID)
            {
                isSlave = true;
            }
        }

        // Check for buildings
        if (entity.Building != null && !isSlave)
        {
            // An existing placed building keeps the slot; BuildingChanged is still raised for any
            // non-slave building added.
            if (!HasPlacedBuilding)
            {
                SetBuildingEntity(entity);
            }

            if (BuildingChanged != null)
            {
                BuildingChanged.Invoke(this);
            }
        }

        // Notify event has occurred
        if (Added != null)
        {
            Added.Invoke(entity);
        }
    }

    //============================================================
    private void SetBuildingEntity(TileEntity entity)
    {
        // Offsets and blocking are reset first so values from a previous building don't carry
        // over. For non-obstacle buildings wider and taller than 2 tiles, edge tiles become
        // passable and their centre moves 0.3 toward the outside. Example: a 3x3 building with
        // top-left (10,10) leaves tile (11,11) blocking, while tile (10,11) gets xOffset -0.3, so
        // GetXWithOffset returns 10.2. A corner tile gets both offsets.
        buildingEntity = entity;
        xOffset = 0f;
        yOffset = 0f;
        doesBuildingBlockPath = true;

        if (entity.TemplateAsBuilding != null && entity.TemplateAsBuilding.width > 2 && entity.TemplateAsBuilding.height > 2 && entity.TemplateAsBuilding.type != BuildingType.Obstacle)
        {
            // Support building entrances for big buildings
            if (xPos == entity.Position.TopLeft.x)
            {
                doesBuildingBlockPath = false;
                xOffset = -edgeOffset;
            }
            if (yPos == entity.Position.TopLeft.y)
            {
                doesBuildingBlockPath = false;
                yOffset = -edgeOffset;
            }
            if (xPos == entity.Position.TopLeft.x + entity.TemplateAsBuilding.width - 1)
            {
                doesBuildingBlockPath = false;
                xOffset = edgeOffset;
            }
            if (yPos == entity.Position.TopLeft.y + entity.TemplateAsBuilding.height - 1)
            {
                doesBuildingBlockPath = false;
                yOffset = edgeOffset;
            }
        }
    }

    //============================================================
    // Update that an entity has moved in to or out of this tile.
    // Returns whether the entity was added, removed or left unchanged
    public enum UpdateCollidableResult
    {
        NoChange = 0,
        Added = 1,
        Removed = 2
    }
    
    /// <summary>
    /// Decides whether the entity overlaps this tile and updates the tile's lists to match.
    /// Buildings use their footprint rectangle. Other entities use the square of tiles covered by
    /// centre plus or minus physicalRadius, floored on both sides. Example: radius 0.4 at (5.5,
    /// 5.5) covers only tile (5,5); at (5.9, 5.5) it covers x tiles 5 and 6.
    /// </summary>
    public UpdateCollidableResult UpdateCollidableEntity(TileEntity entity, float distanceSquared, bool addOnly)
    {
        bool prevContained = false;
        bool isContained = false;
        float physicalRadius = entity.Template.physicalRadius;
        BuildingTemplate building = entity.TemplateAsBuilding;

        bool touchingForObstacles = false;
        bool touchingForBlockRectangle;
        if(building != null)
        {
            if(building.type == BuildingType.Obstacle)
            {
                // Obstacles claim the obstacle slot on a ring one tile wider than their footprint
                // on every side, so tiles next to an obstacle report it too.
                touchingForObstacles =
                    xPos >= entity.Position.TopLeft.x - 1 && yPos >= entity.Position.TopLeft.y - 1 &&
                    xPos < entity.Position.TopLeft.x + building.width + 1 && yPos < entity.Position.TopLeft.y + building.height + 1;
            }

            touchingForBlockRectangle = 
                xPos >= entity.Position.TopLeft.x && yPos >= entity.Position.TopLeft.y &&
                xPos < entity.Position.TopLeft.x + building.width && yPos < entity.Position.TopLeft.y + building.height;
        }
        else
        {
            touchingForBlockRectangle =
                xPos >= Mathf.FloorToInt(entity.CenterPosition.x - physicalRadius) && yPos >= Mathf.FloorToInt(entity.CenterPosition.y - physicalRadius) &&
                xPos <= Mathf.FloorToInt(entity.CenterPosition.x + physicalRadius) && yPos <= Mathf.FloorToInt(entity.CenterPosition.y + physicalRadius);
        }

        // The obstacle reference is set while the entity touches this tile and cleared when it
        // moves away or is removed.
        if(touchingForObstacles)
        {
            obstacleEntity = entity;
        }
        else if(obstacleEntity == entity)
        {
            obstacleEntity = null;
        }

        // The add-only path skips the membership check and adds without looking for a duplicate,
        // so it fits entities not yet registered on this tile; it returns Added whether or not the
        // overlap test passed.
        if(addOnly)
        {
            if(touchingForBlockRectangle)
            {
                AddBlockEntity(entity);
            }
            return UpdateCollidableResult.Added;
        }

        // IndexOf both tells whether the entity was here before and gives the position needed for
        // RemoveAt.
        int index = EntitiesByBlock.IndexOf(entity);
        if (index != -1)
        {
            prevContained = true;
        }

        if (touchingForBlockRectangle)
        {
            isContained = true;

            if(index == -1)
            {
                AddBlockEntity(entity);
            }
        }
        else if (index != -1)
        {
            EntitiesByBlock.RemoveAt(index);

            if (Removed != null)
            {
                Removed.Invoke(entity);
            }
        }
        
        // Added or Removed only when membership changed; an entity that stays in or stays out
        // gives NoChange.
        return prevContained != isContained ? isContained ? UpdateCollidableResult.Added : UpdateCollidableResult.Removed : UpdateCollidableResult.NoChange;
    }

    //============================================================
    // Force the tile container to remove an entity.
    public void RemoveEntity(TileEntity entity)
    {
        // Unlike UpdateCollidableEntity, this drops every reference regardless of position.
        // Removed fires only if the entity was in the block list, and BuildingChanged only if it
        // held the building slot.
        if (EntitiesByBlock.Remove(entity))
        {
            if (Removed != null)
            {
                Removed.Invoke(entity);
            }
        }

        // Remove building reference
        if (buildingEntity == entity)
        {
            buildingEntity = null;

            if (BuildingChanged != null)
            {
                BuildingChanged.Invoke(this);
            }
        }

        // Remove obstacle reference
        if (obstacleEntity == entity)
        {
            obstacleEntity = null;
        }

        // Remove wall reference
        if (entity.IsWall() && walls.Contains(entity))
        {
            walls.Remove(entity);
        }
    }

    //============================================================
    // Get any wall part withing this tile if there is one
    public TileEntity GetWallSegment()
    {
        // Returns the first wall in insertion order that isn't flagged removed, or null.
        int count = walls.Count;
        if (count > 0)
        {
            for (int i = 0; i < count; ++i)
            {
                TileEntity wall = walls[i];
                if (!wall.IsRemoved)
                {
                    return wall;
                }
            }
        }
        return null;
    }

    //============================================================
    // Get building whether or not this tile contains a partial building
    public TileEntity GetContainedBuilding()
    {
        // Returns the building even on non-blocking edge tiles, unlike GetBuildingIfBlocking.
        return buildingEntity;
    }

    //============================================================
    // Get the building if it is realtively near the middle of a building
    public TileEntity GetBuildingIfBlocking()
    {
        if (doesBuildingBlockPath)
        {
            return buildingEntity;
        }
        else
        {
            return null;
        }
    }
    public TileEntity GetWallOrBlockingBuilding()
    {
        // Walls take priority; a building is returned only when this tile blocks the path.
        TileEntity wall = GetWallSegment();
        if (wall == null && doesBuildingBlockPath)
        {
            return buildingEntity;
        }
        else
        {
            return wall;
        }
    }

    //============================================================
    // Accessors.
    public int X               { get { return xPos; } }
    public int Y               { get { return yPos; } }

    public float GetXWithOffset()   { return xPos + xOffset + 0.5f; }
    public float GetYWithOffset()   { return yPos + yOffset + 0.5f; }

    //============================================================    
    public override string ToString() { return ("TileContainer: " + xPos + ", " + yPos); }

    //============================================================
    public void UnsetLineOfSight(TileEntity entity)
    {
        // Removes only the first entry for the entity.
        for(int i = 0; i < linesOfSight.Count; ++i)
        {
            if(linesOfSight[i].Key == entity)
            {
                linesOfSight.RemoveAt(i);
                break;
            }
        }
    }

    //============================================================
    public void SetLineOfSight(TileEntity entity, int range)
    {
        // Inserts before the first entry with a larger range, so the list stays ascending and
        // equal ranges keep arrival order; it doesn't check whether the entity is already listed.
        for(int i = 0; i < linesOfSight.Count; ++i)
        {
            if(linesOfSight[i].Value > range)
            {
                linesOfSight.Insert(i, new KeyValuePair<TileEntity, int>(entity, range));
                return;
            }
        }

        linesOfSight.Add(new KeyValuePair<TileEntity, int>(entity, range));
    }

    //============================================================
    public List<TileEntity> GetEntitiesWithLineOfSight(int range)
    {
        // Returns the shared buffer, which the next call clears, so callers that keep the result
        // must copy it.
        losEntities.Clear();
        foreach(var pair in linesOfSight)
        {
            if(pair.Value <= range)
            {
                losEntities.Add(pair.Key);
            }
        }
        return losEntities;
    }

    //============================================================
    public TileEntity GetWallOrBuildingOrObstacle()
    {
        // Priority is wall, then any building whether blocking or not, then obstacle.
        var wall = GetWallSegment();
        if(wall != null)
        {
            return wall;
        }

        if(buildingEntity != null)
        {
            return buildingEntity;
        }

        return obstacleEntity;
    }

    //============================================================
    public TileEntity GetObstacle()
    {
        return obstacleEntity;
    }

    //============================================================
    public TileEntity GetBuilding()
    {
        return buildingEntity;
    }
}
