// Stand-in for the NGUI plug-in (UICamera): the UI's input. There is no screen to touch here: a tap
// comes through Tap (the player's `tap PATH` line), which delivers it to the object as NGUI does
// for a touch that is pressed and released on it: OnPress(true), OnPress(false) and OnClick
// messages (UIEventListener.onClick answers OnClick), with the current touch, the hovered object and
// the last world position set while it runs.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos;
        public GameObject current;
    }

    public static MouseOrTouch currentTouch;
    public static GameObject hoveredObject;
    public static Vector3 lastWorldPosition = Vector3.zero;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    // Whether a UI object lies under the screen position; it is the object a tap is being delivered
    // to, which becomes the hovered object.
    public static bool Raycast(Vector3 inPos)
    {
        GameObject hit = currentTouch != null ? currentTouch.current : null;
        if (hit != null && hit.activeInHierarchy)
        {
            hoveredObject = hit;
            return true;
        }
        hoveredObject = null;
        return false;
    }

    // Delivers a tap to the object: pressed, released and clicked. Returns false when the object
    // is missing or inactive and so cannot be touched.
    public static bool Tap(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return false;
        }
        Vector3 world = go.transform.position;
        Camera cam = FindCameraFor(go);
        Vector3 screen = cam != null ? cam.WorldToScreenPoint(world) : world;

        currentTouch = new MouseOrTouch { pos = new Vector2(screen.x, screen.y), current = go };
        hoveredObject = go;
        lastWorldPosition = world;
        try
        {
            go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
            if (go != null && go.activeInHierarchy)
            {
                go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
            }
            if (go != null && go.activeInHierarchy)
            {
                go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            }
        }
        finally
        {
            currentTouch = null;
            hoveredObject = null;
        }
        return true;
    }

    private static Camera FindCameraFor(GameObject go)
    {
        foreach (UICamera ui in Object.FindObjectsOfType<UICamera>())
        {
            Camera cam = ui.cachedCamera;
            if (cam != null && (cam.cullingMask & (1 << go.layer)) != 0)
            {
                return cam;
            }
        }
        return null;
    }
}
