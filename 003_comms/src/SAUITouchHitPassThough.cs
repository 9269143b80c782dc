using UnityEngine;

/// <summary>
/// Use this component to have some custom game object allow touches to pass through to further targets
/// </summary>
public class SAUITouchHitPassThough : MonoBehaviour
{
}
