using UnityEngine;

/// <summary>
/// The grid that marks where troops may be deployed in a battle view; shown when the
/// Deploy_ShowGrid feature is on.
/// </summary>
public class WorldDeployabilityGrid : MonoBehaviour
{
}
