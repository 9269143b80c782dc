/*
 * World tracking UI that hides while the tracked entity's world editor is in edit mode. Start
 * subscribes to edit mode changes and applies the current mode at once, and OnDestroy
 * unsubscribes.
 */
using UnityEngine;

/// <summary>
/// Flag that enables/disables a world tracking element when the worldview is in edit mode.
/// </summary>
public class WorldCanvasOverlayUI : WorldTrackingUI
{
    private WorldEditor wEditor;

    protected virtual void Start()
    {
        if(this.TrackingEntity != null && this.TrackingEntity.World.Editor != null)
        {
            this.wEditor = this.TrackingEntity.World.Editor;
            this.wEditor.EditModeChanged += this.HandleEditModeChanged;
            this.HandleEditModeChanged(this.wEditor.EditMode);
        }
    }

    private void HandleEditModeChanged(bool obj)
    {
        // Skips handlers that arrive after the Unity object has been destroyed.
        if(this)
        {
            gameObject.SetActive(!obj);
        }
    }

    protected virtual void OnDestroy()
    {
        if (this.wEditor != null)
        {
            this.wEditor.EditModeChanged -= this.HandleEditModeChanged;
        }
    }
}
