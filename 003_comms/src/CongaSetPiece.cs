/*
 * Runs a conga line of canvas units along a route through three map corners for a fixed time.
 * StartConga builds the route, shuffles the units with the world's random source and sends each
 * one to its starting spot. Update then advances a shared clock and retargets each unit to a point
 * on the route, 1.26 route nodes behind the unit after it at the default speed, and End hands the
 * units back. The route is a list of tile positions made by a greedy step-by-step walk toward each
 * corner waypoint. Positions along it are interpolated between consecutive nodes and wrap past the
 * last node.
 */
using System.Collections.Generic;
using UnityEngine;


public class CongaSetPiece : CanvasSetPiece
{
    /// <summary>
    /// Remaining active time; it only counts down outside pauses, and Update reports completion
    /// once it is no longer positive.
    /// </summary>
    private float congaTime;
    /// <summary>
    /// Remaining pause time; StartConga sets 5, and after every 5 units of active time Update sets
    /// a 2-unit pause during which the line's targets stay put.
    /// </summary>
    private float congaPause;
    private float timeSincePause = 0f;
    private float congaSpeed = 1f;

    /// <summary>
    /// Units in conga order; null after End or after a failed start.
    /// </summary>
    private List<CanvasTroopNav> units;
    /// <summary>
    /// Tile positions in walk order; null when CalculateRoute failed.
    /// </summary>
    private List<Vector3> route;
    /// <summary>
    /// Starting value of congaTime, so congaStartTime - congaTime is the active time elapsed,
    /// pauses excluded.
    /// </summary>
    private float congaStartTime;

    /// <summary>
    /// Example at the default speed: after 10 units of active time, the unit with offset 2.8 gets
    /// pos (10 + 2.8) × 1 × 0.9 = 11.52, a point 52% of the way from route node 11 to node 12.
    /// </summary>
    public override bool Update(float timeDelta)
    {
        if (congaPause <= 0)
        {
            congaTime -= timeDelta;

            timeSincePause += timeDelta;
            // The counter must pass 5, and any overshoot is dropped when it resets to 0.
            if (timeSincePause > 5f) {
                congaPause = 2f;
                timeSincePause = 0f;
            }
        }
        else
        {
            congaPause -= timeDelta;
        }
        
        if (congaTime > 0f)
        {
            if (units != null)
            {
                float indexOffset = 0f;
                foreach (var unit in units)
                {
                    if (unit != null)
                    {
                        unit.SetSetPieceTarget(UpdateCongaForUnit((congaStartTime - congaTime + indexOffset) * congaSpeed * 0.9f, route));
                    }
                    // The offset grows for every slot, including null units, so spacing follows
                    // list position.
                    indexOffset += 1.4f;
                }
            }
        }
        else
        {
            // Returning true makes Tick call End and drop this set piece.
            return true;
        }

        return false;
    }

    public override void End()
    {
        // With congaTime at zero, any later Update returns true at once; each non-null unit leaves
        // the set piece before the list is dropped.
        congaTime = 0f;
        if (units != null)
        {
            foreach (var unit in units)
            {
                if (unit != null)
                {
                    unit.EndSetPiece();
                }
            }
        }

        units = null;
    }

    /// <summary>
    /// Fails without a world, with no units, or when no route can be built; on failure no unit is
    /// told to start.
    /// </summary>
    public bool StartConga(List<CanvasTroopNav> canvasUnits, float time, TileWorld world)
    {
        if (world == null || canvasUnits == null || canvasUnits.Count == 0)
        {
            return false;
        }

        CalculateRoute(world);
        if (route == null)
            return false;
        
        congaTime = congaStartTime = time;
        timeSincePause = 0f;
        // The line opens with a 5-unit pause, so units can travel to their starting spots before
        // positions begin to advance.
        congaPause = 5f;

        // Conga
        List<CanvasTroopNav> remaining = new List<CanvasTroopNav>();
        remaining.AddRange(canvasUnits);
        units = new List<CanvasTroopNav>();
        // Each pass draws a random remaining unit; the draws come from a copy, so the caller's
        // list keeps its order.
        while (remaining.Count > 0)
        {
            int randomIndex = 0;
            if (world != null)
            {
                randomIndex = world.Random.Range(0, remaining.Count);
            }

            var next = remaining[randomIndex];
            units.Add(next);
            remaining.Remove(next);
        }

        float indexOffset = 0f;
        foreach (var unit in units)
        {
            unit.StartSetPiece(congaSpeed);
            if (unit.Entity != null)
            {
                EntityCanvasChangeForm nav = unit.Entity.FindComponent<EntityCanvasChangeForm>();
                if (nav != null)
                {
                    // Uses the same formula as Update with zero elapsed time, so the k-th placed
                    // unit aims at pos 1.26 × k; here the offset advances only for units that have
                    // an EntityCanvasChangeForm.
                    var target = UpdateCongaForUnit((congaStartTime - congaTime + indexOffset) * congaSpeed * 0.9f, route);
                    nav.StartJourney(target.x, target.y);
                    indexOffset += 1.4f;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Interpolates linearly between the node at the whole part of pos and the next node, with both
    /// indices wrapped into range by adding or subtracting the node count. With 10 nodes, pos 9.5
    /// gives prev 9 and next 0, so the point lies halfway between the last and first nodes. The
    /// route must not be empty, or the wrapping loops never end; here it always holds at least the
    /// first waypoint.
    /// </summary>
    Vector2 UpdateCongaForUnit(float pos, List<Vector3> route)
    {
        int next = (int)pos + 1;
        int prev = (int)pos;
        float distBetween = pos - prev;
        
        int nodeCount = route.Count;
        while (next >= nodeCount)
        {
            next -= nodeCount;
        }

        while (next < 0)
        {
            next += nodeCount;
        }
        
        while (prev >= nodeCount)
        {
            prev -= nodeCount;
        }

        while (prev < 0)
        {
            prev += nodeCount;
        }
        
        var nextPos = route[next];
        var prevPos = route[prev];
        var diff = nextPos - prevPos;
        diff *= distBetween;
        var final = prevPos + diff;

        return final;
    }

    /// <summary>
    /// Picks a random start corner and visits three of the four corners in cyclic order; start 3
    /// gives corners 3, 0, 1. The first waypoint seeds the route and each later one is reached by
    /// RouteToWayPoint. If any waypoint can't be found or reached, route becomes null.
    /// </summary>
    void CalculateRoute(TileWorld map)
    {
        if (map != null)
        {
            route = new List<Vector3>();
            int startCorner = map.Random.Range(0, 4);
            for (int iter = 0; iter < 3; iter++)
            {
                int corner = (iter + startCorner) % 4;
                bool success;
                Vector3 nextWayPoint = FindEmptySquare(map, corner, out success);
                if (success)
                {
                    if (iter == 0)
                    {
                        route.Add(nextWayPoint);
                    }
                    else
                    {
                        success = RouteToWayPoint(route, nextWayPoint, map);
                    }
                }

                if (!success)
                {
                    route = null;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Extends tilePositions one step at a time from its last entry toward nextWayPoint, for at
    /// most 80 steps, and reports whether the last step landed exactly on it. Steps already taken
    /// stay in the list even on failure. An empty list returns true without adding anything.
    /// </summary>
    bool RouteToWayPoint(List<Vector3> tilePositions, Vector3 nextWayPoint, TileWorld map)
    {
        if (tilePositions.Count < 1)
        {
            return true;
        }

        // With a single node there is no previous tile, so this far-off position gives GetNext
        // nothing to exclude.
        Vector3 positionMinus2 = new Vector3(-100, -100);
        if (tilePositions.Count > 1)
        {
            positionMinus2 = tilePositions[tilePositions.Count - 2];
        }

        Vector3 positionMinus1 = tilePositions[tilePositions.Count - 1];

        for (int iter = 0; positionMinus1 != nextWayPoint && iter < 80; iter++)
        {
            Vector3 nextPos = GetNext(positionMinus2, positionMinus1, nextWayPoint, map);
            positionMinus2 = positionMinus1;
            positionMinus1 = nextPos;
            tilePositions.Add(positionMinus1);
        }

        bool finished = positionMinus1 == nextWayPoint;
        return finished;
    }

    /// <summary>
    /// Picks the neighbour of current with the smallest Manhattan distance to targetPos, excluding
    /// prev so the walk doesn't step straight back, and returns current if no neighbour remains.
    /// With current (5,5) and target (9,5), (6,5) scores 3 and wins. Scans start at a random index
    /// and only a strictly smaller distance replaces the pick, so ties resolve differently from
    /// call to call. Both lists come from FindValidPositions, and the second pass adds 0.5, so its
    /// candidate wins only if more than 0.5 closer.
    /// </summary>
    Vector3 GetNext(Vector3 prev, Vector3 current, Vector3 targetPos, TileWorld map)
    {
        Vector3 bestNext = current;
        List<Vector3> cornerNeighbours = FindValidPositions(current, map);
        if (cornerNeighbours.Contains(prev))
        {
            cornerNeighbours.Remove(prev);
        }

        List<Vector3> straightNeighbours = FindValidPositions(current, map);
        if (straightNeighbours.Contains(prev))
        {
            straightNeighbours.Remove(prev);
        }

        float minDist = float.MaxValue;
        int count = cornerNeighbours.Count;
        int startIndex = count != 0 ? map.Random.Range(0, count) : 0;
        for (int iIndexTemp = 0; iIndexTemp < count; iIndexTemp++)
        {
            int curr = iIndexTemp + startIndex;
            while (curr >= count)
            {
                curr -= count;
            }

            Vector3 nextTestLoc = cornerNeighbours[curr];

            Vector3 dif2 = targetPos - nextTestLoc;
            dif2.x = Mathf.Abs(dif2.x);
            dif2.y = Mathf.Abs(dif2.y);
            
            float distance = dif2.x + dif2.y;
            if (distance < minDist)
            {
                minDist = distance;
                bestNext = nextTestLoc;
            }
        }

        count = straightNeighbours.Count;
        startIndex = count != 0 ? map.Random.Range(0, count) : 0;
        for (int iIndex2 = 0; iIndex2 < count; iIndex2++)
        {
            int currIndex2 = iIndex2 + startIndex;
            while (currIndex2 >= count)
            {
                currIndex2 -= count;
            }

            var nextTestLoc2 = straightNeighbours[currIndex2];
            Vector3 dif4 = targetPos - nextTestLoc2;
            dif4.x = Mathf.Abs(dif4.x);
            dif4.y = Mathf.Abs(dif4.y);
            
            float dist2 = dif4.x + dif4.y + 0.5f;
            if (dist2 < minDist)
            {
                minDist = dist2;
                bestNext = nextTestLoc2;
            }
        }

        return bestNext;
    }

    /// <summary>
    /// Returns the four orthogonal neighbours of current that are clear for driving; the two checks
    /// reject the centre and the diagonals.
    /// </summary>
    private static List<Vector3> FindValidPositions(Vector3 current, TileWorld map)
    {
        List<Vector3> result = new List<Vector3>();
        for (int i = -1; i <= 1; i++)
        {
            for (int j = -1; j <= 1; j++)
            {
                if (j != 0 || i != 0)
                {
                    if (i == 0 || j == 0)
                    {
                        Vector3 test = new Vector3(i, j);
                        test += current;
                        bool clear = map.Tiles.TileIsClearForDriving((int) test.x, (int) test.y);
                        if (clear)
                        {
                            result.Add(test);
                        }
                    }
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Draws random tiles in a corner band: corner 0 takes x and y between 5 and 15, corner 1 a
    /// high x, corner 2 a high x and y, corner 3 a high y, where high means between Width - 15 and
    /// Width. Width bounds both axes. It redraws up to 30 times until a tile is clear for driving,
    /// and success reports whether the final tile is clear.
    /// </summary>
    private Vector3 FindEmptySquare(TileWorld map, int corner, out bool success)
    {
        int iterations = 0;

        int cornerSize = 15;
        int mapWidth = map.Setup.Width;
        int tileX = map.Random.Range(5, cornerSize);
        int tileY = map.Random.Range(5, cornerSize);
        if (corner == 1)
        {
            tileX = map.Random.Range(mapWidth - cornerSize, mapWidth);
            tileY = map.Random.Range(5, cornerSize);
        }
        else if (corner == 2)
        {
            tileX = map.Random.Range(mapWidth - cornerSize, mapWidth);
            tileY = map.Random.Range(mapWidth - cornerSize, mapWidth);
        }
        else if (corner == 3)
        {
            tileX = map.Random.Range(5, cornerSize);
            tileY = map.Random.Range(mapWidth - cornerSize, mapWidth);
        }

        while (!map.Tiles.TileIsClearForDriving(tileX, tileY) && iterations < 30)
        {
            tileX = map.Random.Range(5, cornerSize);
            tileY = map.Random.Range(5, cornerSize);

            if (corner == 1)
            {
                tileX = map.Random.Range(mapWidth - cornerSize, mapWidth);
                tileY = map.Random.Range(5, cornerSize);
            }
            else if (corner == 2)
            {
                tileX = map.Random.Range(mapWidth - cornerSize, mapWidth);
                tileY = map.Random.Range(mapWidth - cornerSize, mapWidth);
            }
            else if (corner == 3)
            {
                tileX = map.Random.Range(5, cornerSize);
                tileY = map.Random.Range(mapWidth - cornerSize, mapWidth);
            }

            iterations++;
        }

        success = map.Tiles.TileIsClearForDriving(tileX, tileY);

        return new Vector3(tileX, tileY, 0f);
    }
}
