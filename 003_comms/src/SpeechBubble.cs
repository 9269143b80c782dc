using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A speech bubble over a troop in the world view: its line of text follows the troop's view
/// (Offset above it) for the bubble's duration, then the bubble goes. It also goes when the troop's
/// view does.
/// </summary>
public class SpeechBubble : WorldTrackingUI
{
	public UILabel Label;

	private Transform target;
	private float hideAt;

	/// <summary>A bubble from the UI config's speech bubble prefab, over target.</summary>
	public static SpeechBubble Show(Transform target, string text, float duration)
	{
		if (target == null || WorldView.Current == null)
		{
			return null;
		}
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.speechBubblePrefab);
		SpeechBubble bubble = prefab ? WorldView.Current.AddOverlayUiPrefab<SpeechBubble>(prefab) : null;
		if (bubble != null)
		{
			bubble.Setup(target, text, duration);
		}
		return bubble;
	}

	public void Setup(Transform newTarget, string text, float duration)
	{
		target = newTarget;
		hideAt = Time.time + duration;
		PopulateUtil.Populate(Label, text);
		LateUpdate();
	}

	protected override void LateUpdate()
	{
		if (target == null || Time.time >= hideAt)
		{
			Destroy(gameObject);
			return;
		}
		if (WorldView.Current && WorldView.Current.Camera)
		{
			Vector3 offset = Offset * (25f / WorldView.Current.Camera.CameraHeight) + WorldOffset;
			transform.position = TileViewUtils.UIPositionFromWorldView(target.position + offset, transform);
		}
	}
}
