/*
 * Map node views create their overlay from a prefab on Start. Clicks come either from the node's
 * own collider or from its overlay, and both lead to OnClicked. OnClicked makes the node the
 * current map selection and raises the Clicked action.
 */
using System;

using com.torvinex.wolf;

using UnityEngine;

public abstract class BaseMapNodeView: MonoBehaviour {

	public Action<BaseMapNodeView> Clicked;

	public virtual void OnOverlayClicked() {
		this.OnClicked();
	}
	
	protected virtual void OnClicked() {
		if (MapView.CurrentMap) {
			MapView.CurrentMap.Selection = this;
		}
		if (this.Clicked != null) {
			this.Clicked(this);
		}
	}


	public virtual void GainedFocus() { }

	public virtual void LostFocus() { }

}

public abstract class MapNodeView<T> : BaseMapNodeView where T: MapNodeOverlayUI {

	[SerializeField]
	protected T overlayUiprefab;

	[SerializeField]
	protected float clickableZoomThreshold;
	
	protected T overlayUi;

	protected virtual void Start() {
		if (this.overlayUiprefab && !this.overlayUi) { 
			this.CreateOverlayUi(this.overlayUiprefab);
		}
	}
	
	public virtual void OnMouseUpAsButton() {
		if ( !RootUI.IsTouchBlockedByUI(false)) {
			// A release during a camera drag or zoom is ignored, and so is one made while zoomed
			// out past the threshold.
			if (MapView.CurrentMap == null || !MapView.CurrentMap.Camera.IsDraggingOrZooming) {
				if (this.IsClickable()) {
					this.OnClicked();
				}
			} 
		}
	}

	protected T CreateOverlayUi(MapNodeOverlayUI prefab) {

		T result = null;

		if (prefab && MapView.CurrentMap) {
			result = MapView.CurrentMap.AddOverlayUiPrefab<T>(prefab);
			if (result != null) {
				result.SetView(this);
			}
		}

		overlayUi = result;
		return result;
	}

	private bool IsClickable() {
		// A threshold of zero turns the check off. With a threshold of 40, a field of view of 45
		// blocks clicks and one of 40 allows them.
		return this.clickableZoomThreshold == 0f || Camera.main.fieldOfView <= this.clickableZoomThreshold;
	}

}
