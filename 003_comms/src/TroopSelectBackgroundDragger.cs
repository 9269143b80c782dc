using UnityEngine;

/// <summary>
/// Forwards taps on the background to the troop select scene.
/// </summary>
public class TroopSelectBackgroundDragger : MonoBehaviour
{
	[SerializeField]
	private float dragScale = 0.5f;

	/// <summary>
	/// Called once from Unity. Sets up our delegates since we're
	/// not using custom inspectors.
	/// </summary>
	void Start()
	{
		UIEventListener listen = UIEventListener.Get(gameObject);

		listen.onDrag += HandleDrag;

		listen.onClick += HandleTap;
	}

	private void HandleDrag(GameObject go, Vector2 drag)
	{
	}

	private void HandleTap(GameObject go)
	{
		// Nothing happens when no troop select scene exists.
		if (DialogBackgroundSceneView<TroopSelectView>.Instance)
		{
			DialogBackgroundSceneView<TroopSelectView>.Instance.HandleTap();
		}
	}
}
