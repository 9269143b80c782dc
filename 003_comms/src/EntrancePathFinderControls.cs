/*
 * Prices tiles and steps for a path that must end exactly on its goal (GoalRange 0). Each tile's
 * cost gets an extra term proportional to its distance from the nearest map edge, scaled by
 * GameFeatures' Entrance_EdgeBias; with a positive bias, tiles nearer an edge are cheaper. Steps
 * add no base cost. They are charged the largest building cost among the destination and, on
 * diagonals, both corner tiles, with walls at 10000 and blocking buildings at 100. Unwalkable
 * tiles get float.MaxValue, and no tile is accepted en route.
 */
using System;
using UnityEngine;

public class EntrancePathFinderControls : PathFinderControls
{
    private TileEntity        self;
    private readonly float    buildingCrossCost  = 100f;
    private readonly float    wallCrossCost      = 10000f;
    private float             edgeBias;

    public EntrancePathFinderControls(TileEntity entity)
    {
        self        = entity;
        GoalRange   = 0;
        // The bias is read once, so a change to the feature value during a search has no effect on
        // this instance.
        edgeBias    = GameFeatures.Instance.Entrance_EdgeBias;
    }

    public override float GetTileCost(TileContainer tile)
    {
        if ((!self.Tiles.IsTileWalkable(tile.X, tile.Y)))
        {
            return float.MaxValue;
        }

        float cost = 0;

        // Crowding is only counted on tiles without a wall segment or blocking building, and is
        // capped at 1 like the step below it.
        if (tile.GetBuildingIfBlocking() == null && tile.GetWallSegment() == null)
        {
            var locations = tile.EntitiesByBlock;

            for (int i = locations.Count - 1; i >= 0; i--)
            {
                var location = locations[i];

                if (location.Position.PhysicalRadius > 0 && location != self && location.Status.Busy)
                {
                    cost += location.Position.PhysicalRadius * 0.5f; // magical constant to make troops spread out a bit
                }
            }

            if (cost > 1f) cost = 1f;
        }

        // provide a penalty based on distance to edge
        float dist = float.MaxValue;

        // Distance is measured to the nearer side on each axis. On a 40-wide map, x = 10 gives 10
        // and x = 30 gives 40 - 30 = 10; with y = 5 on a 40-high map the minimum is 5, adding 5 ×
        // edgeBias.
        if (tile.X < (self.World.Setup.Width * 0.5f))
        {
            // left
            dist = Math.Min(dist, tile.X);
        }
        else
        {
            // right
            dist = Math.Min(dist, (self.World.Setup.Width - tile.X));
        }

        if (tile.Y < (self.World.Setup.Height * 0.5f))
        {
            dist = Math.Min(dist, tile.Y);
        }
        else
        {
            dist = Math.Min(dist, (self.World.Setup.Height - tile.Y));
        }

        // Distances of 1000 tiles or more add no edge term.
        if (dist < 1000)
        {
            cost += dist * edgeBias;
        }

        return cost;
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        // Open steps cost 0 here, so path length is shaped mainly by tile costs and the edge term.
        float cost = GetBuildingCost(to);
        
        if (from.X != to.X && from.Y != to.Y)
        {
            var neighbor = self.Tiles.Get(from.X, to.Y);
            cost = System.Math.Max(cost, GetBuildingCost(neighbor));

            neighbor = self.Tiles.Get(to.X, from.Y);
            cost = System.Math.Max(cost, GetBuildingCost(neighbor));
        }

        return cost;
    }

    /// <summary>
    /// A live wall segment is priced first at 10000. Failing that, a live blocking building costs
    /// 100; otherwise the cost is 0.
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

    public override bool AcceptEnRouteTile(TileContainer tile, TileContainer goal)
    {
        return false;
    }

    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
