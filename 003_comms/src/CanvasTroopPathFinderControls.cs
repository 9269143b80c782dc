/*
 * Prices tiles and steps for a troop's path search, using the TileEntity it is built for.
 * GetTileCost rules out unwalkable tiles with float.MaxValue. On tiles with no blocking building,
 * it adds a crowding penalty from other busy entities, capped at 1. GetPassingCost charges for
 * entering a tile in priority order: a live wall or blocking building on the destination, or on
 * both corner tiles of a diagonal step; then an obstacle at 80%; then any building at 10%. Each of
 * these is priced by GetCost. The constructor reads the radius, goal range and navigation
 * preferences from the entity once.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class CanvasTroopPathFinderControls : PathFinderControls
{
    private TileEntity self;
    private EntityNavigation navs;
    /// <summary>
    /// Null whenever the entity's primary preferences are null or empty, so an empty collection and
    /// no collection look the same.
    /// </summary>
    private ICollection<string> preferences;

    public float radiusRequired = 0.4f;

    /// <summary>
    /// GetCost starts from this value, so a plain building costs 20 and a wall costs 20 + 200 =
    /// 220.
    /// </summary>
    private float baseBuildingCrossCost = 20f;
    private float wallCrossCost = 200f;

    public CanvasTroopPathFinderControls(TileEntity entity)
    {
        self = entity;
        radiusRequired = entity.Template.physicalRadius;
        // Shrinks the entity's pathfinding range by half a tile, floored at zero: a range of 3
        // gives 2.5, and a range of 0.3 gives 0.
        GoalRange = Mathf.Max(0f, entity.Abilities.GetPathfindingRange() - 0.5f);
        navs = entity.Navigation;
        preferences = navs.PrimaryPreferences;

        if (preferences != null && preferences.Count == 0)
        {
            preferences = null;
        }
    }

    public override float GetTileCost(TileContainer tile)
    {
        // An unwalkable tile gets the largest float, so no finite route beats avoiding it.
        if (!self.Tiles.IsTileWalkable(tile.X, tile.Y))
        {
            return float.MaxValue;
        }

        float cost = 0;

        var use_building = tile.GetBuildingIfBlocking();

        // Crowding is only counted on tiles without a blocking building; a blocked tile stays at 0
        // here and is priced in GetPassingCost instead.
        if (use_building == null)
        {
            var entites = tile.EntitiesByBlock;

            for (int i = entites.Count - 1; i >= 0; i--)
            {
                var location = entites[i];

                // Only other busy entities with a positive radius count. Two busy troops of radius
                // 0.6 add 0.3 + 0.3 = 0.6; four would add 1.2, which the cap below cuts to 1.
                if (location.Position.PhysicalRadius > 0 && location != self && location.Status.Busy)
                {
                    cost += location.Position.PhysicalRadius * 0.5f; // magical constant to make troops spread out a bit
                }
            }

            if (cost > 1f) cost = 1f;
        }
        return cost;
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        TileEntity building;

        // First check obstructions as these always block troop pathing.
        building = to.GetWallOrBlockingBuilding();
        // A removed wall or blocking building skips both this return and the diagonal check below,
        // leaving the obstacle and building checks to decide.
        if (building != null)
        {
            if (!building.IsRemoved)
            {
                return GetCost(building);
            }
        } // Only check diagonals if no existing blocking cost.
        else if (from.X != to.X && from.Y != to.Y)
        {
            var neighbor_1 = self.Tiles.Get(from.X, to.Y);

            building = neighbor_1.GetWallOrBlockingBuilding();
            if (building != null)
            {
                if (!building.IsRemoved)
                {
                    var neighbor_2 = self.Tiles.Get(to.X, from.Y);
                    var second_building = neighbor_2.GetWallOrBlockingBuilding();
                    if (second_building != null)
                    {
                        if (!second_building.IsRemoved)
                        {
                            return Math.Min(GetCost(building), GetCost(second_building));
                        }
                    }
                }
            }
        }

        // Then check to see if there are any obstacles.
        TileEntity obstacle = to.GetObstacle();

        if (obstacle != null)
        {
            // An obstacle costs 80% of GetCost: 16 for a non-wall and 176 for a wall.
            return GetCost(obstacle) * 0.8f;
        }
        
        // Lastly check to see if there are any buildings on that tile.
        TileEntity useBuilding = to.GetBuilding();

        if (useBuilding != null)
        {
            // A building that reaches this point costs a tenth of GetCost: 2, or 22 for a wall.
            return GetCost(useBuilding) * 0.1f;
        }

        return 0f;
    }

    private float GetCost(TileEntity entity)
    {
        float cost = baseBuildingCrossCost;
        if (entity.IsWall())
        {
            cost += wallCrossCost;
        }
        return cost;
    }

    /// <summary>
    /// Converts a tile into the 2D position reported for the path, using the tile's offset
    /// coordinates.
    /// </summary>
    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
