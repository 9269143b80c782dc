using UnityEngine;

/// <summary>
/// Tells WolfPathFinder what a kind of unit may cross and what it costs. A tile cost of
/// float.MaxValue makes the tile impassable.
/// </summary>
public abstract class PathFinderControls
{
    /// <summary>
    /// The search ends at the first tile whose position is within this distance of the goal.
    /// </summary>
    public float GoalRange;

    public abstract float GetTileCost(TileContainer tile);

    public abstract float GetPassingCost(TileContainer from, TileContainer to);

    public abstract Vector2 GetPosition(TileContainer tile);

    /// <summary>
    /// True to end the search at a tile on the way, before the goal is reached.
    /// </summary>
    public virtual bool AcceptEnRouteTile(TileContainer tile, TileContainer goal)
    {
        return false;
    }
}
