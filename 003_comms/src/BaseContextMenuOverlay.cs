/*
 * Base behaviour for a context menu panel that follows a transform and closes when the player
 * clicks outside it. Start adds a background widget stretched over the panel, and a click on it
 * calls CloseFromBackground. Track sets the transform to follow and lifts this panel's depth above
 * the caller's panel. LateUpdate moves the menu whenever that transform moves, then shifts it up
 * so BoundWidget stays above the bottom of the screen. Subclasses can override the close and
 * offset hooks.
 */
using UnityEngine;
using System;

#pragma warning disable 184
[RequireComponent(typeof(UIPanel))]
public class BaseContextMenuOverlay : MonoBehaviour {

	protected Transform trackingTransform;
	protected Vector3 trackingOffset;
	protected UIWidget backgroundCollider;
	public UIWidget BoundWidget;

	protected virtual void Start ()
	{
		AddBackgroundCollider();
	}

	protected virtual void AddBackgroundCollider()
	{
		if (backgroundCollider) {
			return;
		}

		//Add a collider so that the menu closes when the player clicks away
		
		GameObject go = NGUITools.AddChild(this.gameObject);
		backgroundCollider =  go.AddComponent<UIWidget>();
		// Depth -1000 keeps this click catcher beneath the menu's own widgets, so it only gets
		// clicks that miss them.
		backgroundCollider.depth = -1000;
		go.AddComponent<BoxCollider>();
		go.AddComponent<ButtonSymbolMessage>().OnClickAction = CloseFromBackground;
		backgroundCollider.autoResizeBoxCollider = true;
		backgroundCollider.SetAnchor (this.gameObject, 0, 0, 0, 0);
	}

	public void Track(Transform t, Vector3 offset) {
		trackingTransform = t;
		trackingOffset = offset;

		// depth to be 1 above our location
		UIPanel requestingPanel = UIPanel.Find(t, false);
		if (requestingPanel) {
			UIPanel thisPanel = GetComponent<UIPanel>();
			// Depth is only ever raised: with a requesting depth of 5 and an own depth of 3 the
			// result is 6, while an own depth of 8 stays 8.
			if (thisPanel.depth <= requestingPanel.depth) {
				thisPanel.depth = requestingPanel.depth + 1;
			}
		}
		
	}
	
	protected virtual void LateUpdate() {
		if (trackingTransform) {
			Vector3 pos = trackingTransform.position;
			// The menu is repositioned only when the target has moved, so the fit correction is
			// not reapplied every frame.
			if (lastPos != pos) {
				lastPos = pos;
				transform.position = trackingTransform.position;
				transform.localPosition += trackingOffset;

				FitWithinScreen();
			}
		}
	}


	protected virtual void FitWithinScreen()
	{
		if (BoundWidget)
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(BoundWidget.transform);

			float yToccupy = -RootUI.Instance.Height*0.5f;

			float topOfList = transform.localPosition.y - b.size.y;
			// For example, with Height 1000 the limit is -500; at y -400 with bounds 200 tall,
			// topOfList is -600, so the menu moves up by 100.
			if (topOfList < yToccupy)
			{
				Vector3 offset = new Vector3(0, yToccupy - topOfList);
				transform.localPosition += offset;
				OnFitWithinScreenOffset(offset);
			}
		}
	}

	protected virtual void OnFitWithinScreenOffset(Vector3 offset)
	{

	}

	private Vector3 lastPos;

	protected virtual void CloseFromBackground()
	{
		Close();
	}

	public virtual void Close() {
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
