/*
 * Gives critters a flat tile penalty of 3 where a blocking building stands and 0 elsewhere, with
 * free movement between tiles; the constructor keeps nothing from the entity.
 */
using UnityEngine;

public class CritterPathFinderControls : PathFinderControls
{
    public CritterPathFinderControls(TileEntity entity)
    {
    }

    public override float GetTileCost(TileContainer tile)
    {
        return tile.GetBuildingIfBlocking() != null ? 3f : 0f;
    }

    public override float GetPassingCost(TileContainer from, TileContainer to)
    {
        return 0;
    }

    public override Vector2 GetPosition(TileContainer tile)
    {
        return new Vector2(tile.GetXWithOffset(), tile.GetYWithOffset());
    }
}
