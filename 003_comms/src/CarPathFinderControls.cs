/*
 * Prices tiles and steps for a vehicle so that its routes steer far around walls and blocking
 * buildings. A step costs the largest of several values: a base of 1; the building cost of the
 * destination; and, for a diagonal step, the building cost of both corner tiles plus a floor of
 * 15. GetTileCost excludes unwalkable tiles and adds a crowding penalty, capped at 1, only on
 * tiles with no wall segment or blocking building. No tile is accepted en route.
 */
using System;
using UnityEngine;

public class CarPathFinderControls : PathFinderControls
{
    private TileEntity self;
    private readonly float buildingCrossCost = 100f;
    private readonly float wallCrossCost = 10000f;
    private readonly float baseCost = 1f;

    public float radiusRequired = 0.4f;

    public CarPathFinderControls(TileEntity entity, float range)
    {
        self = entity;
        radiusRequired = entity.Template.physicalRadius;
        // The goal range is taken from the caller as given.
        GoalRange = range;
    }

    public override float GetTileCost(TileContainer tile)
    {
        if ((!self.Tiles.IsTileWalkable(tile.X, tile.Y)))
        {
            return float.MaxValue;
        }

        float cost = 0;

        // Crowding is skipped on tiles holding a wall segment or a blocking building, since
        // GetPassingCost already prices those.
        if (tile.GetBuildingIfBlocking() == null && tile.GetWallSegment() == null)
        {
            var locations = tile.EntitiesByBlock;

            for (int i = locations.Count-1; i >= 0; i--)
            {
                var location = locations[i];

                if (location.Position.PhysicalRadius > 0 && location != self && location.Status.Busy)
                {
                    cost += location.Position.PhysicalRadius*0.5f; // magical constant to make troops spread out a bit
                }
            }

            if (cost > 1f) cost = 1f;
        }
        return cost;
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        float cost = baseCost;

        // Costs combine by maximum, not by sum. A diagonal step beside one building costs max(1,
        // 0, 100, 0, 15) = 100.
        cost = Math.Max(cost, GetBuildingCost(to));
        
        if (from.X != to.X && from.Y != to.Y)
        {
            var neighbor = self.Tiles.Get(from.X, to.Y);
            cost = Math.Max(cost, GetBuildingCost(neighbor));

            neighbor = self.Tiles.Get(to.X, from.Y);
            cost = Math.Max(cost, GetBuildingCost(neighbor));

            // Every diagonal step costs at least 15, so on open ground two straight steps (1 + 1)
            // beat one diagonal.
            cost = Math.Max(cost, 15f); // Rough invitation of having to open a gate and drive around it.
        }

        return cost;
    }

    /// <summary>
    /// A live wall segment costs 10000 and outranks a blocking building, which costs 100. A removed
    /// or absent structure costs 0.
    /// </summary>
    private float GetBuildingCost(TileContainer to)
    {
        float cost = wallCrossCost;
        var building = to.GetWallSegment();

        if (building == null)
        {
            building = to.GetBuildingIfBlocking();
            cost = buildingCrossCost;
        }

        if (building != null && !building.IsRemoved)
        {
            return cost; // Buildings should be avoided like the plague.
        }

        return 0f;
    }

    /// <summary>
    /// Returns false for every tile and goal.
    /// </summary>
    public override bool AcceptEnRouteTile(TileContainer tile, TileContainer goal)
    {
        return false;
    }

    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
