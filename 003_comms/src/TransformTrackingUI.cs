/*
 * Each LateUpdate, pins a UI object over a transform using the current iso camera, and can rescale
 * it by field of view or by camera height. It destroys itself once a transform it was tracking
 * becomes null.
 */
using UnityEngine;

public class TransformTrackingUI : MonoBehaviour
{
    public Transform TrackingTransform { get; private set; }

    public Vector3 Offset;
    public float zoomScaleFactor;
    public float heightScaleFactor;
    bool isTracking;

    public virtual void Track(Transform view)
    {
        TrackingTransform = view;
        isTracking = true;
    }

    protected virtual void LateUpdate()
    {
        if (TrackingTransform != null)
        {
            var isoCam = IsoCamera.Current;
            if (!isoCam)
            {
                return;
            }

            transform.position = TileViewUtils.UIPositionFromView(isoCam.theCamera, TrackingTransform.position + Offset, transform);
            if (zoomScaleFactor != 0f)
            {
                // Scale is zoomScaleFactor divided by field of view; if heightScaleFactor is also
                // nonzero, the height-based scale below replaces this one.
                transform.localScale = Vector3.one * zoomScaleFactor / isoCam.theCamera.fieldOfView;
            }
            if (heightScaleFactor != 0f)
            {
                transform.localScale = Vector3.one * heightScaleFactor / isoCam.CameraHeight;
            }
        }
        else if (isTracking)
        {
            // isTracking tells apart an object that never tracked anything, which is kept, from
            // one whose tracked transform was destroyed, which removes itself.
            Destroy(gameObject);
        }
    }
}
