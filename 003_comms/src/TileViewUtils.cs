using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

/**
 * Helper class for anything related to the game view, static or otherwise.
 */
public static class TileViewUtils
{
    private static readonly Plane groundPlane = new Plane(Vector3.up, Vector3.zero);

    /**
     * Pushes an object away from the camera by a certain amount
     * 
     * <param name="go">The game object to push away from the camera</param>
     * <param name="amountToPush">The amount to it to by</param>
     */
    public static void PushAwayFromCamera(GameObject go, float amountToPush, Camera camera)
    {
        // Save the rotation, it's easier to do this than rotate to forward & back
        Quaternion rot = go.transform.rotation;

        // We're going to set the rotation to face away from the camera.
        go.transform.rotation = Quaternion.LookRotation(camera.transform.forward, Vector3.up);

        // Add the translation 'forwards', a positive value goes away from the camera
        go.transform.Translate(Vector3.forward * amountToPush);

        // And reset the rotation back to what it was
        go.transform.rotation = rot;
    }

    /**
     * Faces the given transform towards the camera.
     * 
     * <param name="transform">The transform to set the forward vector for.</param>
     * <param name="theCamera">The camera to set the forward vector to.</param>
     */
    public static void FaceToCamera(Transform transform, Camera theCamera)
    {
        // Matches the camera's view direction rather than pointing at the camera position, so all
        // objects share one orientation.
        transform.forward = theCamera.transform.forward;
    }

    /**
     * Changes a position vector3 from modelview to worldview.
     * Unity exists in 2 world spaces -
     * 
     *  MODEL VIEW:      WORLD VIEW:
     *
     *    Z                 Y
     *    |                 |
     *    |                 |
     *    X----Y            X----Z
     *
     * <param name="modelPosition">The vector position in modelview</param>
     * <returns>A 3D vector translated to worldview</returns>
     */
    public static Vector3 ModelToView(Vector3 modelPosition)
    {
        // Swaps y and z; the swap is its own inverse, which ViewToModel relies on.
        return new Vector3(modelPosition.x, modelPosition.z, modelPosition.y);
    }

    /**
     * Changes a position vector3 from worldview back to modelview.
     * <param name="position">The vector position in worldview</param>
     * <returns>A 3D vector translated to modelview</returns>
     */
    public static Vector3 ViewToModel(Vector3 position)
    {
        return new Vector3(position.x, position.z, position.y);
    }

    /**
     * Converts a view position to its UI position.
     * <param name="position">The position in world view.</param>
     * <param name="camera">The camera containing the position.</param>
     * <param name="uiTransform>If given it synchronizes the depth of the UI coordinate as the WorldPoint.</param>
     */
    public static Vector3 UIPositionFromView(Camera worldCamera, Vector3 viewPosition, Transform uiTransform)
    {
        if (worldCamera != null)
        {
            Vector3 screenPoint = worldCamera.WorldToScreenPoint(viewPosition);
            Camera RootCamera = RootUI.Instance.Camera.GetComponent<Camera>();
            Vector3 worldPoint = RootCamera.ScreenToWorldPoint(screenPoint);

            if (uiTransform != null)
            {
                // Only the depth is replaced, with the UI transform's screen depth, so the point
                // stays on that element's plane.
                worldPoint.z = RootCamera.WorldToScreenPoint(uiTransform.position).z;
            }

            return worldPoint;
        }
        // Without a world camera the position is returned as is, still in world space.
        return viewPosition;
    }

    /**
     * Converts a view position to its UI position.
     * <param name="position">The position in world view.</param>
     * <param name="uiTransform>If given it synchronizes the depth of the UI coordinate as the WorldPoint.</param>
     */
    public static Vector3 UIPositionFromWorldView(Vector3 viewPosition, Transform uiTransform)
    {
        if(WorldView.Current)
        {
            return UIPositionFromView(WorldView.Current.Camera.theCamera, viewPosition, uiTransform);
        }
        return viewPosition;
    }

    /**
     * Returns the world position on the ground from the center of the screen
     */
    public static Vector3 GetGroundPointFromScreenCenter(Camera camera)
    {
        return GetGroundPointFromScreen(camera, new Vector3(Screen.width * 0.5f, Screen.height * 0.5f));
    }

    /**
     * Returns the world position on the ground given a position on the screen.
     */
    public static Vector3 GetGroundPointFromScreen(Camera camera, Vector2 pos, float heightOffest = 0)
    {
        Ray touchRay = camera.ScreenPointToRay(pos);

        float distance;
        // The return value is ignored; if the ray misses the y=0 plane, distance is 0 and the
        // point is the ray origin.
        groundPlane.Raycast(touchRay, out distance);

        // Stepping back along the ray by the offset lifts the point toward the camera rather than
        // raising it vertically.
        Vector3 worldPoint = touchRay.GetPoint(distance - heightOffest);
        // Converts to the model layout: ground z becomes y and depth is flattened to 0.
        worldPoint.y = worldPoint.z;
        worldPoint.z = 0;

        return worldPoint;
    }

    public static Sequence DoBounceAnimation(Transform t, Sequence bounceSeq = null, float scale = 1.2f, float time = 0.3f, float originalScale = 1.0f)
    {
        if (bounceSeq != null)
        {
            // Kills any running bounce so two sequences do not fight over localScale.
            bounceSeq.Kill();
        }

        float originalScaleValue = originalScale;
        float bounceScaleValue = originalScaleValue * scale;
        // Defaults scale to 1.2 over 0.3 s, then back to 1.0 over 0.45 s; EaseOutBack overshoots
        // both targets slightly.
        TweenParms bounceParms = new TweenParms().Prop("localScale", new Vector3(bounceScaleValue, bounceScaleValue, bounceScaleValue)).Ease(EaseType.EaseOutBack);
        TweenParms normalizeParms = new TweenParms().Prop("localScale", new Vector3(originalScaleValue, originalScaleValue, originalScaleValue)).Ease(EaseType.EaseOutBack);

        normalizeParms.OnComplete(delegate(TweenEvent p_callbackData)
        {
            // Snaps to the exact scale at the end in case easing leaves a small error.
            t.localScale = Vector3.one * originalScaleValue;
        });

        // Returns the new sequence; callers must keep it and pass it in next time for the kill
        // above to work.
        bounceSeq = new Sequence();
        bounceSeq.Append(HOTween.To(t, time, bounceParms));
        bounceSeq.Append(HOTween.To(t, time * 1.5f, normalizeParms));
        bounceSeq.Play();

        return bounceSeq;
    }
}
