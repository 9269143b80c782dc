/*
 * Costs a troop's path search in battle, both for standing on a tile and for stepping from one
 * tile to the next. A first-pass search may also end early at a tile from which a suitable enemy
 * is in sight. Tile costs come from busy units standing on the tile plus a seed-based spread. Step
 * costs come from whatever blocks the destination tile, or both corners of a diagonal step. Seed,
 * pass and defender flag are fixed at construction, so other settings need a new instance.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Battle troop routing. Like the home-base troop routing it walks around buildings and pays far
/// more to cross walls; each troop's seed adds a small fixed cost per tile so troops spread over
/// equal routes. On a first pass a unit that needs line of sight may stop at the first tile that
/// sees a target it can attack, and takes that target.
/// </summary>
public class TroopPathFinderControls : PathFinderControls
{
    private readonly TileEntity self;
    private readonly int seed;
    private readonly bool firstPass;
    private readonly bool isDefender;

    private const float BuildingCrossCost = 20f;
    private const float WallCrossCost = 200f;

    public TroopPathFinderControls(TileEntity entity, int seed, bool firstPass, bool isDefender)
    {
        self = entity;
        this.seed = seed;
        this.firstPass = firstPass;
        this.isDefender = isDefender;
        // Stops half a tile short of the pathfinding range, never below zero: a range of 3 gives
        // 2.5, a range of 0.3 gives 0.
        GoalRange = Mathf.Max(0f, entity.Abilities.GetPathfindingRange() - 0.5f);
    }

    public override float GetTileCost(TileContainer tile)
    {
        if (!self.Tiles.IsTileWalkable(tile.X, tile.Y))
        {
            return float.MaxValue;
        }

        // Busy units with a body on a tile without a blocking building add half their radius each,
        // capped at 1: two units of radius 0.8 add 0.8, three of radius 1 reach the cap.
        float cost = 0f;
        if (tile.GetBuildingIfBlocking() == null)
        {
            List<TileEntity> entities = tile.EntitiesByBlock;
            for (int i = entities.Count - 1; i >= 0; i--)
            {
                TileEntity other = entities[i];
                if (other.Position.PhysicalRadius > 0 && other != self && other.Status.Busy)
                {
                    cost += other.Position.PhysicalRadius * 0.5f;
                }
            }
            if (cost > 1f) cost = 1f;
        }

        return cost + Spread(tile);
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        TileEntity building = to.GetWallOrBlockingBuilding();
        if (building != null && !building.IsRemoved)
        {
            return GetCost(building);
        }

        // A diagonal step squeezing between two blocked corner tiles costs as much as crossing the
        // cheaper of them, so troops can't slip through that gap for free.
        if (building == null && from.X != to.X && from.Y != to.Y)
        {
            TileContainer corner1 = self.Tiles.Get(from.X, to.Y);
            TileContainer corner2 = self.Tiles.Get(to.X, from.Y);
            TileEntity first = corner1 != null ? corner1.GetWallOrBlockingBuilding() : null;
            TileEntity second = corner2 != null ? corner2.GetWallOrBlockingBuilding() : null;
            if (first != null && !first.IsRemoved && second != null && !second.IsRemoved)
            {
                return Mathf.Min(GetCost(first), GetCost(second));
            }
        }

        TileEntity obstacle = to.GetObstacle();
        if (obstacle != null)
        {
            return GetCost(obstacle) * 0.8f;
        }

        TileEntity other = to.GetBuilding();
        if (other != null)
        {
            return GetCost(other) * 0.1f;
        }

        return 0f;
    }

    private float GetCost(TileEntity entity)
    {
        // A building costs 20, a wall 220, and a defender's friendly wall 2020.
        float cost = BuildingCrossCost;
        if (entity.IsWall())
        {
            // Defenders never break their own walls, so for them a wall is as good as closed.
            cost += isDefender && self.Owner.IsFriendly(entity) ? WallCrossCost * 10f : WallCrossCost;
        }
        return cost;
    }

    private float Spread(TileContainer tile)
    {
        unchecked
        {
            int h = seed * 374761393 + tile.X * 668265263 + tile.Y * 2147483647;
            h = (h ^ (h >> 13)) * 1274126177;
            // The masked byte runs from 0 to 255, so the spread stays under 0.25, a quarter of the
            // busy-unit cap.
            return ((h >> 8) & 0xff) / 1024f;
        }
    }

    public override bool AcceptEnRouteTile(TileContainer tile, TileContainer goal)
    {
        if (!firstPass || self.Navigation == null)
        {
            return false;
        }

        // The range is floored, so a primary range of 4.9 searches 4 tiles; the first matching
        // target found becomes the troop's target and accepts this tile.
        int range = Mathf.FloorToInt(self.Abilities.PrimaryRange);
        foreach (TileEntity target in tile.GetEntitiesWithLineOfSight(range))
        {
            if (target != self && target.Targetable && self.Owner.IsEnemy(target)
                && (self.Abilities.PrimaryAbility == null || self.Abilities.CanCastToTarget(target, self.Abilities.PrimaryAbility))
                && self.Navigation.TargetMatchesPreference(target, self.Navigation.PrimaryPreferences))
            {
                self.Navigation.SetTargetEntity(target);
                return true;
            }
        }
        return false;
    }

    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
