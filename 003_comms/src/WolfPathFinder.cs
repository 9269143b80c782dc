/*
 * Finds a route between two world positions as a list of points, by best-first search over the
 * map's tiles ordered on cost so far plus the straight-line-with-diagonals distance to the goal.
 * Each call builds its own node table and open heap, so only Seed carries over between calls.
 * Nodes are closed once popped and never reopened. The controls object decides which steps are
 * allowed and what they cost. It also decides where the search may stop: on the goal tile, within
 * GoalRange of end, or on a tile it accepts en route.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A* search over the tiles of a TileMap (eight neighbours, diagonal steps cost sqrt 2), with the
/// tile and passing costs of the given PathFinderControls added to the step length. Ties are broken
/// by a hash of Seed and the tile, so equal routes are chosen the same way for the same seed.
/// </summary>
public class WolfPathFinder
{
    private const float SQRT2 = 1.41421356f;

    private readonly TileMap map;

    /// <summary>
    /// Set before FindPath to change which of several equal-cost routes is taken; it is read only
    /// through Tie.
    /// </summary>
    public int Seed;

    /// <summary>
    /// Search record for one tile. G is the cost from the start, F adds the heuristic, and Tie
    /// orders equal F values. HeapIndex is the node's slot in the open heap, or -1 when the node is
    /// not in it.
    /// </summary>
    private class Node
    {
        public TileContainer Tile;
        public Node Parent;
        public float G;
        public float F;
        public int Tie;
        public bool Closed;
        public int HeapIndex;
    }

    public WolfPathFinder(TileMap map)
    {
        this.map = map;
    }

    /// <summary>
    /// The path starts with start and then holds the position of each tile stepped on; when the
    /// goal tile itself is reached the last point is end. Null when no tile near the goal can be
    /// reached.
    /// </summary>
    public List<Vector2> FindPath(Vector2 start, Vector2 end, PathFinderControls controls)
    {
        TileContainer startTile = map.Get(start.x, start.y);
        TileContainer goalTile = map.Get(end.x, end.y);
        if (startTile == null || goalTile == null)
        {
            return null;
        }

        Dictionary<TileContainer, Node> nodes = new Dictionary<TileContainer, Node>();
        List<Node> open = new List<Node>();

        Node first = new Node { Tile = startTile, G = 0f, Tie = Tie(startTile) };
        first.F = Heuristic(startTile, goalTile);
        nodes[startTile] = first;
        Push(open, first);

        Node found = null;
        // Compared against squared distances, so no square root is taken for each popped node.
        float goalRangeSq = controls.GoalRange * controls.GoalRange;

        while (open.Count > 0)
        {
            Node current = Pop(open);
            current.Closed = true;

            // The start tile may end the search as the goal tile or through the range test, but
            // never through AcceptEnRouteTile.
            if (current.Tile == goalTile
                || (controls.GoalRange > 0f && (controls.GetPosition(current.Tile) - end).sqrMagnitude <= goalRangeSq)
                || (current != first && controls.AcceptEnRouteTile(current.Tile, goalTile)))
            {
                found = current;
                break;
            }

            for (int dx = -1; dx <= 1; dx++)
            {
                for (int dy = -1; dy <= 1; dy++)
                {
                    if (dx == 0 && dy == 0)
                    {
                        continue;
                    }

                    TileContainer next = map.Get(current.Tile.X + dx, current.Tile.Y + dy);
                    if (next == null)
                    {
                        continue;
                    }

                    Node node;
                    // A closed tile already holds its final cost for this search and is skipped.
                    if (nodes.TryGetValue(next, out node) && node.Closed)
                    {
                        continue;
                    }

                    float tileCost = controls.GetTileCost(next);
                    // The float.MaxValue markers are compared exactly, before either cost is added
                    // into g.
                    if (tileCost == float.MaxValue)
                    {
                        continue;
                    }

                    float passingCost = controls.GetPassingCost(current.Tile, next);
                    if (passingCost == float.MaxValue)
                    {
                        continue;
                    }

                    // Example: a diagonal step from G 3 into a walkable tile with passing cost 2
                    // gives 3 + 1.414 + 0 + 2 = 6.414.
                    float g = current.G + (dx != 0 && dy != 0 ? SQRT2 : 1f) + tileCost + passingCost;
                    if (node == null)
                    {
                        node = new Node { Tile = next, Tie = Tie(next), HeapIndex = -1 };
                        nodes[next] = node;
                    }
                    else if (g >= node.G)
                    {
                        continue;
                    }

                    node.Parent = current;
                    node.G = g;
                    node.F = g + Heuristic(next, goalTile);
                    // A lowered F can only move an open node towards the top, so sifting up is
                    // enough.
                    if (node.HeapIndex < 0)
                    {
                        Push(open, node);
                    }
                    else
                    {
                        Up(open, node.HeapIndex);
                    }
                }
            }
        }

        if (found == null)
        {
            return null;
        }

        List<Vector2> path = new List<Vector2>();
        // Walks back from the found node but stops before the start node; the start tile's
        // position is replaced by start itself.
        for (Node n = found; n != null && n != first; n = n.Parent)
        {
            path.Add(controls.GetPosition(n.Tile));
        }
        path.Add(start);
        path.Reverse();

        // When the goal tile was reached, the last tile position becomes end. When the start tile
        // was the goal, the path is just start then end. Paths that end within range or on an
        // accepted tile keep the tile's position.
        if (found.Tile == goalTile && path.Count > 1)
        {
            path[path.Count - 1] = end;
        }
        else if (found.Tile == goalTile)
        {
            path.Add(end);
        }
        return path;
    }

    /// <summary>
    /// Octile distance in tile steps. From (0,0) to (3,1): dx 3, dy 1, so one diagonal and two
    /// straight steps give 2 + 1.414 = 3.414.
    /// </summary>
    private static float Heuristic(TileContainer a, TileContainer b)
    {
        int dx = Mathf.Abs(a.X - b.X);
        int dy = Mathf.Abs(a.Y - b.Y);
        int diagonal = Mathf.Min(dx, dy);
        return (dx + dy - 2 * diagonal) + diagonal * SQRT2;
    }

    /// <summary>
    /// Mixes Seed and the tile coordinates into a repeatable integer. unchecked lets the
    /// multiplications wrap even in a checked build.
    /// </summary>
    private int Tie(TileContainer tile)
    {
        unchecked
        {
            int h = Seed * 73856093 ^ tile.X * 19349663 ^ tile.Y * 83492791;
            h ^= h >> 13;
            return h * 1274126177;
        }
    }

    private static bool Less(Node a, Node b)
    {
        // Orders by F, then by Tie, so nodes with equal F come out in an order fixed by Seed.
        return a.F < b.F || (a.F == b.F && a.Tie < b.Tie);
    }

    private static void Push(List<Node> heap, Node node)
    {
        // Binary min-heap kept in a list: the children of slot i sit at 2i+1 and 2i+2, and each
        // node's HeapIndex always equals its slot.
        node.HeapIndex = heap.Count;
        heap.Add(node);
        Up(heap, node.HeapIndex);
    }

    private static Node Pop(List<Node> heap)
    {
        // Callers must check that the heap is not empty. When only one node was left, last is top
        // itself and is simply removed.
        Node top = heap[0];
        Node last = heap[heap.Count - 1];
        heap.RemoveAt(heap.Count - 1);
        top.HeapIndex = -1;
        if (heap.Count > 0)
        {
            heap[0] = last;
            last.HeapIndex = 0;
            Down(heap, 0);
        }
        return top;
    }

    private static void Up(List<Node> heap, int i)
    {
        while (i > 0)
        {
            int parent = (i - 1) / 2;
            if (!Less(heap[i], heap[parent]))
            {
                break;
            }
            Swap(heap, i, parent);
            i = parent;
        }
    }

    private static void Down(List<Node> heap, int i)
    {
        while (true)
        {
            int left = i * 2 + 1;
            int right = left + 1;
            int smallest = i;
            if (left < heap.Count && Less(heap[left], heap[smallest])) smallest = left;
            if (right < heap.Count && Less(heap[right], heap[smallest])) smallest = right;
            if (smallest == i)
            {
                break;
            }
            Swap(heap, i, smallest);
            i = smallest;
        }
    }

    private static void Swap(List<Node> heap, int a, int b)
    {
        // Rewriting both HeapIndex values is what lets FindPath locate an open node's slot for Up.
        Node t = heap[a];
        heap[a] = heap[b];
        heap[b] = t;
        heap[a].HeapIndex = a;
        heap[b].HeapIndex = b;
    }
}
