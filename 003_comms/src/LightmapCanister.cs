using UnityEngine;

/// <summary>
/// Marks a loaded scene (e.g. the kingdom map scene) as the one whose lighting is current. The
/// latest scene to start is current; SetNotCurrent gives that up before the scene is unloaded.
/// </summary>
public class LightmapCanister : MonoBehaviour
{
	public static LightmapCanister Current { get; private set; }

	private void Awake()
	{
		Current = this;
	}

	public void SetNotCurrent()
	{
		if (Current == this)
		{
			Current = null;
		}
	}

	private void OnDestroy()
	{
		SetNotCurrent();
	}
}
