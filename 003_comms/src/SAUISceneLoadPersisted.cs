using UnityEngine;

/// <summary>
/// This component MUST be attached to any UI elements on SARootUI that you wish to persist across
/// scene loads.
/// </summary>
public class SAUISceneLoadPersisted : MonoBehaviour {

}
