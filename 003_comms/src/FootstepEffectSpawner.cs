using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Footstep VFX node has states.
/// This class watches the height of the VFX node, to know when to spawn fx.
/// </summary>
public class FootstepTracker
{
	public GameObject node;
	public bool triggered;
}

public class FootstepEffectSpawner : MonoBehaviour
{
	public System.Action<GameObject> OnSpawnVFX;

	private List<FootstepTracker> footNodes = new List<FootstepTracker>();

	//the height threshold when in contact with the floor
	private float FLOOR_THRESHOLD = 0f;

	//the height threshold when aloft
	private float AIR_THRESHOLD = 0.05f;



	void LateUpdate()
	{
		for (int i = 0; i < footNodes.Count; ++i)
		{
			var tracker = footNodes[i];
			var node = footNodes[i].node;
			// Below 0 counts as contact. The fx fires once, and fires again only after the foot
			// rises above 0.05. The gap is hysteresis that stops double triggers from jitter.
			if (node.transform.position.y < FLOOR_THRESHOLD)
			{
				//foot in contact with ground
				if (!tracker.triggered)
				{
					if(OnSpawnVFX != null)
						OnSpawnVFX.Invoke(node);

					tracker.triggered = true;
				}
			}
			else
			{
				//foot is in the air currently
				if (tracker.triggered)
				{
					if (node.transform.position.y > AIR_THRESHOLD)
					{
						//reset trigger
						tracker.triggered = false;
					}
				}
			}
		}
	}

	public void AddFoot(GameObject foot)
	{
		// Adding the same node twice is ignored.
		foreach (var tracker in footNodes)
		{
			if (tracker.node == foot)
				return;
		}

		var newTracker = new FootstepTracker();
		newTracker.node = foot;
		footNodes.Add(newTracker);
	}

	public void ClearFeet()
	{
		footNodes.Clear();
	}

}
