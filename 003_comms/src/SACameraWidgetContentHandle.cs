using UnityEngine;

/// <summary>
/// The scene an SAUICameraWidget draws: the camera that renders it and the object the shown
/// models are parented under. Sits on the root of that scene (a prefab, or the widget's inner
/// scene or camera object).
/// </summary>
public class SACameraWidgetContentHandle : MonoBehaviour
{
	public Camera renderCamera;
	public GameObject objectContainer;
}
