/*
 * Base for building overlays that hide during edit mode and pass presses on a child box collider
 * to the overridable OnPressAction. Start subscribes to the editor's edit mode event, and it
 * destroys the overlay if the tracked entity's world has no editor. OnDestroy unsubscribes.
 */
using com.torvinex.wolf;

using UnityEngine;

public class CanvasBuildingOverlayUI: WorldTrackingUI {
	
	protected WorldEditor editor;
	
	protected virtual void Start() {
		if (this.TrackingEntity != null) {
			
			this.editor = this.TrackingEntity.World.Editor;
			if (this.editor != null) {
				this.editor.EditModeChanged += this.HandleEditModeChanged;
				var collider = this.GetComponentInChildren<BoxCollider>();
				if (collider) {
					var pressListener = collider.gameObject.AddComponent<ButtonSymbolMessage>();
					pressListener.OnPressAction = this.OnPressAction;
				}
			} else {
				Destroy(this.gameObject);
			}
			
		}
	}
	
	protected virtual void OnDestroy() {
		if (this.editor != null) {
			this.editor.EditModeChanged -= this.HandleEditModeChanged;
		}
	}
	
	protected virtual void HandleEditModeChanged(bool editMode) {
		if (this) {
			this.gameObject.SetActive( ! editMode);
		}
	}

	protected virtual void OnPressAction(bool pressed) {
	}

}
