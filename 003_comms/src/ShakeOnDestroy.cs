/*
 * Shakes the current world camera with the set intensity and duration when the entity is removed.
 * It subscribes in OnInit and unsubscribes in OnRelease.
 */
using UnityEngine;

public class ShakeOnDestroy : ViewComponent
{
    public float ShakeIntensity;
    public float ShakeTime;

    public override void OnInit()
    {
        base.OnInit();
        Entity.Removed += HandleRemoved;
    }

    private void HandleRemoved(TileEntity obj)
    {
        // The shake is skipped when there is no current world view or camera.
        if (WorldView.Current && WorldView.Current.Camera)
        {
            WorldView.Current.Camera.Shake(ShakeIntensity, ShakeTime);
        }
    }

    public override void OnRelease()
    {
        base.OnRelease();
        Entity.Removed -= HandleRemoved;
    }
}
