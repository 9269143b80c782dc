/*
 * Owns the grid of TileContainer objects for a world and answers spatial questions against it.
 * These include which tile covers a coordinate, whether it lies inside the playable shape, which
 * entities lie within a distance or nearest in a spiral, and which tiles a line crosses. The grid
 * extends eight tiles past each map edge, so coordinates are shifted by OriginOffset before
 * indexing. The playable area is a rectangle with its four corners cut off diagonally. SetWorld
 * must run before any lookup because it sizes the grid and creates the path finder. Path finding
 * and entity searches are rationed per tick through counters that Tick resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class TileMap : TileWorldComponent
{
    /// <summary>
    /// Summed cost of paths requested this tick, compared with the configured budget by
    /// HasCycleToPathFind.
    /// </summary>
    public int PathFindCostsThisTick;
    public int EntitySearchesThisTick;

    private int Width;
    private int Height;

    int fullWidth;
    int fullHeight;
    private TileContainer[,] tiles;

    /// <summary>
    /// Corner cut sizes: a tile is cut when its x and y distances from that corner add up to less
    /// than the value.
    /// </summary>
    private int cutTopLeft;
    private int cutTopRight;
    private int cutBottomLeft;
    private int cutBottomRight;

    int _origin;
    public int OriginOffset { get { return _origin; } }

    public WolfPathFinder PathFinder { get; private set; }

    // Caching again.
    private readonly HashSet<TileEntity> searchListCache = new HashSet<TileEntity>();

    public TileMap()
    {
    }

    public override void SetWorld(TileWorld world)
    {
        base.SetWorld(world);
        Width = world.Setup.Width;
        Height = world.Setup.Height;
        cutTopLeft = world.Setup.CutTopLeft;
        cutTopRight = world.Setup.CutTopRight;
        cutBottomLeft = world.Setup.CutBottomLeft;
        cutBottomRight = world.Setup.CutBottomRight;
        _origin = 8;
        // For example, a 40-wide map gives 56 columns, indices 0 to 55 for world x -8 to 47.
        fullWidth = Width + _origin + _origin;
        fullHeight = Height + _origin + _origin;

        tiles = new TileContainer[fullWidth, fullHeight];

        for (int x = 0; x < fullWidth; ++x)
        {
            for (int y = 0; y < fullHeight; ++y)
            {
                // Each container stores its world coordinate, not its array index.
                tiles[x, y] = new TileContainer(x - OriginOffset, y - OriginOffset);
            }
        }

        PathFinder = new WolfPathFinder(this);
    }

    //============================================================
    // Tick
    public override void Tick(float deltaTime)
    {
        // Resets both per-tick budgets so each tick starts with a full allowance.
        PathFindCostsThisTick = 0;
        EntitySearchesThisTick = 0;
    }

    //============================================================
    // Path finding
    public bool HasCycleToPathFind()
    {
        return PathFindCostsThisTick < GameFeatures.Instance.GamePlay_PathFindBudgetPerTick;
    }

    public List<Vector2> FindPath(Vector2 start, Vector2 end, PathFinderControls controls)
    {
        var distance = (start - end).magnitude;
        // Cost grows with straight-line distance but never drops below the configured minimum; for
        // example, a 12.7-tile request costs 12 unless the minimum is higher.
        PathFindCostsThisTick += Mathf.Max((int)(distance), GameFeatures.Instance.GamePlay_PathFindMinCost);

        var startTime = DateTime.Now;
        // Seeding with the tick number gives every request within one tick the same seed.
        PathFinder.Seed = (int)World.TickNumber;
        List<Vector2> path = PathFinder.FindPath(start, end, controls);
        TileLogger.Log(() => string.Format("Pathfinder: {0} to {1} ({2}) took {3}ms", start, end, Vector2.Distance(start, end), (DateTime.Now - startTime).TotalMilliseconds));
        return path;
    }

    //============================================================
    // Helpers
    public bool InRange(int x, int y)
    {
        // Example with a 10x10 map and cutBottomLeft 3: tile (1,1) has x + y = 2, so it falls in
        // the cut corner and is rejected, while (2,1) with sum 3 is kept.
        bool isInRange = x >= 0 && x < Width && y >= 0 && y < Height;
        if (isInRange)
        {
            // In corner check
            if (x + y < cutBottomLeft)
            {
                isInRange = false;
            }
            else if (Width - x - 1 + y < cutBottomRight)
            {
                isInRange = false;
            }
            else if (x + (Height - y - 1) < cutTopLeft)
            {
                isInRange = false;
            }
            else if (Width - x - 1 + (Height - y - 1) < cutTopRight)
            {
                isInRange = false;
            }
        }

        return isInRange;
    }

    //============================================================
    // Get a single tile
    public TileContainer GetBounded(int x, int y)
    {
        if (InRange(x, y))
        {
            // Only tiles inside the playable shape are returned; the margin and cut corners give
            // null.
            return tiles[x + _origin, y + _origin];
        }
        else
        {
            return null;
        }
    }
    public TileContainer Get(float x, float y)
    {
        return Get(Mathf.FloorToInt(x), Mathf.FloorToInt(y));
    }

    // Looks outside the map area
    public TileContainer Get(int x, int y)
    {
        // Accepts coordinates in the margin: with the origin at 8, x = -8 maps to index 0 and x =
        // -9 returns null.
        x += _origin;
        y += _origin;

        if (x >= 0 && x < fullWidth && y >= 0 && y < fullHeight)
        {
            return tiles[x, y];
        }
        else
        {
            return null;
        }
    }

    public TileContainer GetRaw(int x, int y)
    {
        // Takes array indices directly, with no origin shift and no bounds check.
        return tiles[x, y];
    }

    //============================================================
    // Entity search Throttling
    public bool HasCycleToSearchEntity()
    {
        // Allows two entity searches per tick; SearchedEntity records each one.
        return EntitySearchesThisTick < 2;
    }
    public void SearchedEntity()
    {
        EntitySearchesThisTick++;
    }

    //============================================================
    // Entity searches
    public delegate bool ForEachEntityDelegate(TileEntity entity, float distance);
    public void ForEachEntityInRange(Vector3 center, com.torvinex.wolf.config.FloatRange range, ForEachEntityDelegate callback, bool usePhysicalRadius = true, float additionalPhysicalRadius = 0)
    {
        // A null range becomes min = max = 0, so only entities at distance exactly 0 are reported.
        ForEachEntityInRange(center, range != null ? range.min : 0, range != null ? range.max : 0, callback, usePhysicalRadius, additionalPhysicalRadius);
    }
    public void ForEachEntityInRange(Vector3 center, float min, float max, ForEachEntityDelegate callback, bool usePhysicalRadius = true, float additionalPhysicalRadius = 0)
    {
        // Get search areas
        int minX = Mathf.FloorToInt(center.x - max);
        int minY = Mathf.FloorToInt(center.y - max);
        int maxX = Mathf.CeilToInt(center.x + max);
        int maxY = Mathf.CeilToInt(center.y + max);

        searchListCache.Clear();

        // Search tiles
        for (int tileX = minX; tileX <= maxX; ++tileX)
        {
            for (int tileY = minY; tileY <= maxY; ++tileY)
            {
                TileContainer tile = Get(tileX, tileY);
                if (tile != null)
                {
                    List<TileEntity> entities = tile.EntitiesByBlock;
                    for(int i = entities.Count - 1; i >= 0; --i)
                    {
                        TileEntity entity = entities[i];
                        if (!searchListCache.Contains(entity))
                        {
                            searchListCache.Add(entity);
                            float distance;
                            if (usePhysicalRadius)
                            {
                                // With the physical radius, the distance is to the entity's outer
                                // edge, further reduced by additionalPhysicalRadius, so large
                                // entities are found once their edge enters range.
                                distance = entity.Position.GetDistanceFromOuter(center) - additionalPhysicalRadius;
                            }
                            else
                            {
                                distance = entity.Position.GetDistance(center);
                            }
                            if(distance >= min && distance <= max)
                            {
                                // Returning false from the callback ends the whole search at once.
                                if (!callback(entity, distance))
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    //============================================================
    // Spiral search out from point
    public void ForEachEntityInSpiralSearch(Vector3 center, System.Predicate<TileEntity> callback)
    {
        // Walks square rings of growing depth around the centre tile, up to the larger map
        // dimension, visiting the top, right, bottom and left sides in turn, so nearer rings come
        // before farther ones. A side stops at the first tile outside the grid, and the search
        // ends as soon as the callback returns false. Unlike ForEachEntityInRange, it doesn't skip
        // entities seen on earlier tiles, so one entity may be passed more than once.
        int depth = 0;
        int cx = (int)center.x;
        int cy = (int)center.y;
        
        int tilesW = World.Setup.Width;
        int tilesH = World.Setup.Height;
        TileContainer tile;

        int range = Mathf.Max(tilesW, tilesH);
        while(depth < range)
        {
            int minx = cx - depth;
            int miny = cy - depth;
            int maxx = cx + depth;
            int maxy = cy + depth;

            int x, y;

            x = Math.Max(minx, 0);
            y = maxy;
            for (; x <= maxx; x++)
            {
                tile = Get(x, y);
                if (tile != null)
                {
                    if(!ForEachEntityInTile(tile, callback))
                    {
                        return;
                    }
                }
                else { break; }
            }

            x = maxx;
            y = Math.Min(maxy - 1, tilesH);
            for (; y >= miny; y--)
            {
                tile = Get(x, y);
                if (tile != null)
                {
                    if (!ForEachEntityInTile(tile, callback))
                    {
                        return;
                    }
                }
                else { break; }
            }

            y = miny;
            x = Math.Min(maxx - 1, tilesW);
            for (; x >= minx; x--)
            {
                tile = Get(x, y);
                if (tile != null)
                {
                    if (!ForEachEntityInTile(tile, callback))
                    {
                        return;
                    }
                }
                else { break; }
            }

            x = minx;
            y = Math.Max(miny + 1, 0);
            for (; y < maxy; y++)
            {
                tile = Get(x, y);
                if (tile != null)
                {
                    if (!ForEachEntityInTile(tile, callback))
                    {
                        return;
                    }
                }
                else { break; }
            }

            depth++;
        }
    }
    
    //============================================================
    // Search tile
    private bool ForEachEntityInTile(TileContainer tile, System.Predicate<TileEntity> callback)
    {
        // Scans from the end of the list and reports false at the first entity the predicate
        // rejects.
        List<TileEntity> entities = tile.EntitiesByBlock;
        for (int i = entities.Count - 1; i >= 0; --i)
        {
            if (!callback(entities[i]))
            {
                return false;
            }
        }
        return true;
    }
    
    //============================================================
    // Area
    public delegate bool ForEachTileContainerDelegate(TileContainer container);
    
    public void ForEachTileContainerInArea(int minX, int minY, int maxX, int maxY, ForEachTileContainerDelegate callback)
    {
        // Visits each existing tile in the inclusive rectangle column by column; tiles outside the
        // grid are skipped, and a false callback stops the walk.
        for (int tileX = minX; tileX <= maxX; ++tileX)
        {
            for (int tileY = minY; tileY <= maxY; ++tileY)
            {
                TileContainer tile = Get(tileX, tileY);
                if (tile != null)
                {
                    if (!callback(tile))
                    {
                        return;
                    }
                }
            }
        }
    }

    public bool TileIsClearForDriving(int x, int y)
    {
        // A tile is clear when it exists and has no blocking building and no wall that isn't
        // flagged removed; edge tiles of big buildings therefore count as clear.
        TileContainer tile = Get(x, y);
        if (tile != null)
        {
            var building = tile.GetBuildingIfBlocking();
            if (building == null)
            {
                var wall = tile.GetWallSegment();
                if (wall == null)
                {
                    return true;
                }
            }
        }
        return false;
    }

    // Find all tiles on line between 2 points
    public IEnumerable<TilePosition> VisitAllOnLine(int x0, int y0, int x1, int y1)
    {
        // Error-accumulator line walk in the style of Bresenham's algorithm. The else-if moves
        // only one axis per step, so consecutive tiles share an edge. Tiles are yielded lazily
        // from start to end, both included.
        int dx = Mathf.Abs(x1 - x0);
        int sx = x0 < x1 ? 1 : -1;
        int dy = -Mathf.Abs(y1 - y0);
        int sy = y0 < y1 ? 1 : -1;
        int err = dx + dy;
        while (true)
        {
            yield return new TilePosition(x0, y0);

            if (x0 == x1 && y0 == y1) break;

            int e2 = err + err;
            if (e2 > dy)
            {
                err += dy;
                x0 += sx;
            }
            else if (e2 < dx)
            {
                err += dx;
                y0 += sy;
            }
        }
    }

    public bool IsTileWalkable(int x, int y)
    {
        return true;
    }

    public bool IsTileWithinWalkableBoundsForCanvas(int x, int y)
    {
        // The four edge checks form an else-if chain, so only the first matching edge is tested;
        // the corner checks below are tested independently.
        if (x <= 0)
        {
            if (!Setup.WalkLeft)
            {
                return false;
            }
        }
        else if (x >= (Width - 1))
        {
            if (!Setup.WalkRight)
            {
                return false;
            }
        }
        else if (y <= 0)
        {
            if (!Setup.WalkBottom)
            {
                return false;
            }
        }
        else if (y >= (Height - 1))
        {
            if (!Setup.WalkTop)
            {
                return false;
            }
        }
        
        // Corner tests use <=, so they also cover the diagonal row just inside the corner cut that
        // InRange still accepts.
        if (x + y <= cutBottomLeft)
        {
            if (!Setup.WalkBottomLeft)
            {
                return false;
            }
        }
        if ((Width - x - 1) + y <= cutBottomRight)
        {
            if (!Setup.WalkBottomRight)
            {
                return false;
            }
        }

        if (x + (Height - y - 1) <= cutTopLeft)
        {
            if (!Setup.WalkTopLeft)
            {
                return false;
            }
        }
        if ((Width - x - 1) + (Height - y - 1) <= cutTopRight)
        {
            if (!Setup.WalkTopRight)
            {
                return false;
            }
        }

        return true;
    }
}
