using UnityEngine;

/// <summary>
/// The tile grid drawn over the world view's ground; the world view switches it on with the world.
/// </summary>
public class WorldGrid : MonoBehaviour
{
}
