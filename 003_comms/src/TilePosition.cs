/*
 * Integer tile coordinate with component-wise equality and arithmetic, plus conversions to Unity
 * vectors at either the tile's corner or its centre.
 */
using System;
using UnityEngine;

[Serializable]
public struct TilePosition
{
    public int x;
    public int y;

    public TilePosition(int pX, int pY)
    {
        x = pX;
        y = pY;
    }

    public bool Equals(TilePosition other)
    {
        return x == other.x && y == other.y;
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj)) return false;
        return obj is TilePosition && Equals((TilePosition) obj);
    }

    public override int GetHashCode()
    {
        // For example, (3, 7) hashes to 30007.
        return x * 10000 + y;
    }

    public Vector2 ToVector2()
    {
        return new Vector2(x, y);
    }

    public Vector3 ToVector3()
    {
        return new Vector3(x, y);
    }

    public Vector2 ToCentreVector2()
    {
        // Adds half a tile, so (3, 7) maps to (3.5, 7.5), the middle of that tile.
        return new Vector2(x + .5f, y + .5f);
    }

    public Vector3 ToCentreVector3()
    {
        return new Vector3(x + .5f, y + .5f);
    }

    public override string ToString()
    {
        return "[" + x + ", " + y + "]";
    }

    public float GetSqrMagnitude()
    {
        // Integer product converted to float; no square root is taken.
        return x * x + y * y;
    }

    public static TilePosition operator+(TilePosition t1, TilePosition t2)
    {
        return new TilePosition(t1.x + t2.x, t1.y + t2.y);
    }

    public static TilePosition operator -(TilePosition t1, TilePosition t2)
    {
        return new TilePosition(t1.x - t2.x, t1.y - t2.y);
    }

    public static bool operator ==(TilePosition t1, TilePosition t2)
    {
        return t1.x == t2.x && t1.y == t2.y;
    }

    public static bool operator !=(TilePosition t1, TilePosition t2)
    {
        return !(t1 == t2);
    }
}
