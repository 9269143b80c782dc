/*
 * Single overlay that closes on the first mouse or touch release. Show reuses the live instance or
 * loads the configured prefab under the root UI, and Awake records whichever instance appears
 * last.
 */
using UnityEngine;

public class TooltipOverlay : MonoBehaviour 
{
	private int delayBeforeCanDestroy = 2;

	private static TooltipOverlay Instance;

	public static TooltipOverlay Show()
	{
		if(!Instance)
		{
			Instance = RootUI.AddPrefab<TooltipOverlay>(ResourceLoader.Instance.Load(Config.Shared.uiConfig.tooltipOverlayPrefab));
		}

		return Instance;
	}

	void Awake()
	{
		TooltipOverlay.Instance = this;
	}

	void Update()
	{
		// byass delay before destroying overlay - fixes destroying overlay immediately on touch release
		if(delayBeforeCanDestroy > 0)
		{
			// Starting from 2, Update returns on the first two frames and checks for a release
			// only from the third on.
			delayBeforeCanDestroy--;
			return;
		}

		if (Input.GetMouseButtonUp(0))
		{
			Destroy(gameObject);
		}
	}
}
