/*
 * Supplies the cost rules the pathfinder asks for while routing one entity over that entity's own
 * tile map. Unwalkable tiles are shut. A step into, or diagonally past, a standing wall or
 * blocking building adds a fixed extra cost on top of the step length.
 */
using UnityEngine;

/// <summary>
/// Routing for a charging warrior: it rams through walls on its way, so walls cost little, while
/// other blocking buildings are still driven around.
/// </summary>
public class WarriorPathFinderControls : PathFinderControls
{
    private readonly TileEntity self;

    private const float BuildingCrossCost = 100f;
    private const float WallCrossCost = 2f;

    public WarriorPathFinderControls(TileEntity entity, float range)
    {
        self = entity;
        GoalRange = range;
    }

    public override float GetTileCost(TileContainer tile)
    {
        // float.MaxValue is the value WolfPathFinder treats as a step that must not be taken.
        return self.Tiles.IsTileWalkable(tile.X, tile.Y) ? 0f : float.MaxValue;
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        float cost = GetBuildingCost(to);
        if (from.X != to.X && from.Y != to.Y)
        {
            TileContainer corner1 = self.Tiles.Get(from.X, to.Y);
            TileContainer corner2 = self.Tiles.Get(to.X, from.Y);
            // A diagonal step also pays for the cheaper of the two corner tiles it cuts past, and
            // the larger of that and the target's cost wins. Corners of a wall (2) and an empty
            // tile (0) add nothing; two walls add 2.
            cost = Mathf.Max(cost, Mathf.Min(GetBuildingCost(corner1), GetBuildingCost(corner2)));
        }
        return cost;
    }

    private float GetBuildingCost(TileContainer tile)
    {
        if (tile == null)
        {
            return 0f;
        }

        // The wall is checked first, so a tile holding both a wall and a blocking building costs
        // 2.
        TileEntity wall = tile.GetWallSegment();
        if (wall != null && !wall.IsRemoved)
        {
            return WallCrossCost;
        }

        TileEntity building = tile.GetBuildingIfBlocking();
        if (building != null && !building.IsRemoved)
        {
            return BuildingCrossCost;
        }
        return 0f;
    }

    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
