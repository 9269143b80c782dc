using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A short tooltip text floating over a point of the world view (e.g. "Drag to move" over a
/// building being placed). It follows its target transform, Offset above it, and goes when the
/// target does.
/// </summary>
public class FloatingTooltipOverlay : WorldTrackingUI
{
	public UILabel Label;

	private Transform target;

	public static FloatingTooltipOverlay Show(Transform target, string text)
	{
		if (target == null || WorldView.Current == null)
		{
			return null;
		}
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.floatingTooltipOverlay);
		FloatingTooltipOverlay overlay = prefab ? WorldView.Current.AddOverlayUiPrefab<FloatingTooltipOverlay>(prefab) : null;
		if (overlay != null)
		{
			overlay.target = target;
			PopulateUtil.Populate(overlay.Label, text);
			overlay.LateUpdate();
		}
		return overlay;
	}

	protected override void LateUpdate()
	{
		if (target == null)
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
