using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The rings on the ground around a selected defence showing its attack range: the outer ring at
/// the maximum range and, for a defence that can't hit close by, the inner ring at the minimum.
/// Made from the world config's range radius prefab, under the entity's view.
/// </summary>
public class RangeRadiusView : MonoBehaviour
{
	public Transform MinObj;
	public Transform MaxObj;

	public static RangeRadiusView Create(Transform parent)
	{
		GameObject go = ResourceLoader.Instance.LoadInto(parent, Config.WorldConfig.rangeRadius, Vector3.zero);
		if (go == null)
		{
			return null;
		}
		RangeRadiusView view = go.GetComponent<RangeRadiusView>();
		return view != null ? view : go.AddComponent<RangeRadiusView>();
	}

	public void SetRange(float min, float max)
	{
		SetRing(MinObj, min);
		SetRing(MaxObj, max);
	}

	/// <summary>A ring spans the range's diameter less one tile, as the deploy rings do.</summary>
	private static void SetRing(Transform ring, float radius)
	{
		if (ring == null)
		{
			return;
		}
		bool shown = radius >= 1f;
		ring.gameObject.SetActive(shown);
		if (shown)
		{
			ring.localScale = Vector3.one * (radius - 0.5f) * 2f;
		}
	}
}
