using UnityEngine;

/// <summary>
/// The authored art that marks the deploy area in a battle view; shown when the Deploy_ShowAsset
/// feature is on.
/// </summary>
public class WorldDeployabilityAsset : MonoBehaviour
{
}
