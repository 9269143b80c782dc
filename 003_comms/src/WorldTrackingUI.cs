using UnityEngine;
using Holoville.HOTween;
using com.torvinex.wolf.config;

/// <summary>
/// Generic class for UI which needs to track a position in the world.
/// </summary>
public class WorldTrackingUI : MonoBehaviour
{
    /// <summary>
    /// How far off the target position the UI should be, in world space. Bear in mind the current scaling the camera uses.
    /// </summary>
    public Vector3 Offset;

    /// <summary>
    /// How far off the target position the UI should be, in 3d space. Bear in mind the current scaling the camera uses.
    /// Set Scaling to -1 to exclude from applying world scaling (ie: the heights stay the same instead).
    /// </summary>
    public Vector3 WorldOffset;

    public float Scaling = -1f;

    /// <summary>
    /// What entity this is currently tracking. This will cause the overlay to be destroyed if the view is destroyed.
    /// </summary>
    public TileEntity TrackingEntity { get; private set; }

    /// <summary>
    /// Track an entity, which will cause the ui to follow the visual position of the underlying entity.
    /// </summary>
    public virtual void Track(TileEntity entity)
    {
        TrackingEntity = entity;
        UpdateTrack();
    }

    /// <summary>
    /// Unity hook in charge of updating UI tracking position. Do not inherit from this function, instead use UpdateTrack which this uses.
    /// </summary>
    protected virtual void LateUpdate()
    {
        UpdateTrack();
    }

    /// <summary>
    /// Function in charge of updating UI tracking position.
    /// </summary>
    protected void UpdateTrack()
    {
        if (TrackingEntity != null)
        {
            // Removed entities take the overlay with them; a null entity leaves it where it is.
            if (TrackingEntity.IsRemoved)
            {
                GameObject.Destroy(this.gameObject);
            }
            else if (WorldView.Current)
            {
                var finalOffset = Offset;
                // The screen offset scales with zoom: at camera height 50 it is halved, at 25 it
                // is unchanged.
                finalOffset *= 25f / WorldView.Current.Camera.CameraHeight;
                // The world offset is added after scaling, so it is not affected by camera height.
                finalOffset += WorldOffset;
                transform.position = TileViewUtils.UIPositionFromWorldView(TrackingEntity.ViewPosition + finalOffset, transform);
                // A Scaling of zero or less keeps scale 1; a positive value shrinks with camera
                // height.
                transform.localScale = Vector3.one * ((Scaling > 0f) ? (Scaling / WorldView.Current.Camera.CameraHeight) : 1.0f);
            }
        }
    }

    /// <summary>
    /// Handy animation function that will animate the variables given.
    /// </summary>
    protected void DoFloatUpAnimation(Transform target)
    {
        // Moves up 80 local units relative to the start over 2 seconds.
        HOTween.To(target, 2f, "localPosition", new Vector3(0, 80, 0), true, EaseType.EaseOutQuart, 0f);

        UIWidget widget = target.GetComponent<UIWidget>();
        if (widget)
        {
            // The fade starts after 0.75 seconds and lasts 1.25, so it ends together with the move
            // at 2 seconds.
            HOTween.To(widget, 1.25f, "alpha", 0f, false, EaseType.EaseInQuad, 0.75f);
        }
    }
}
