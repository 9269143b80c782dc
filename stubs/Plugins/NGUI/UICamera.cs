// Stand-in for the NGUI plug-in (UICamera): the UI's input. There is no screen to touch here: a tap
// comes through Tap (the player's `tap PATH` line), which delivers it to the object as NGUI does
// for a touch that is pressed and released on it: OnPress(true), OnPress(false) and OnClick
// messages (UIEventListener.onClick answers OnClick), with the current touch, the hovered object and
// the last world position set while it runs. A drag from one UI object onto another comes through
// Drag (the player's `drag PATH PATH` line), delivered as NGUI delivers a touch pressed on the one,
// moved and released on the other.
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

    /// <summary>The moves a drag takes from its start to its end.</summary>
    public const int DragMoves = 10;

    // Delivers a drag from one object onto another: OnPress(true) and OnDragStart to the dragged
    // object, OnDrag(delta) to it each move, the finger over nothing that can be hit (a dragged item
    // lets the touch through to what is below it) for the first half of the moves and over the
    // target for the second (OnDragOver to it when the finger comes, with the dragged object), then
    // OnDragOut (the drag ends) and OnDrop(dragged) to the target, OnDragEnd and OnPress(false) to
    // the dragged object; the current
    // touch and the hovered object follow the finger. Returns false when an object is missing or
    // inactive.
    public static bool Drag(GameObject dragged, GameObject target)
    {
        if (dragged == null || !dragged.activeInHierarchy || target == null || !target.activeInHierarchy)
        {
            return false;
        }
        Vector2 start = ScreenOf(dragged), end = ScreenOf(target);
        currentTouch = new MouseOrTouch { pos = start, current = dragged };
        hoveredObject = dragged;
        lastWorldPosition = dragged.transform.position;
        try
        {
            dragged.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
            dragged.SendMessage("OnDragStart", SendMessageOptions.DontRequireReceiver);
            for (int i = 1; i <= DragMoves; i++)
            {
                GameObject under = i > DragMoves / 2 ? target : null;
                if (under != null && currentTouch.current != under)
                {
                    under.SendMessage("OnDragOver", dragged, SendMessageOptions.DontRequireReceiver);
                }
                Vector2 pos = Vector2.Lerp(start, end, (float)i / DragMoves);
                Vector2 delta = pos - currentTouch.pos;
                currentTouch.pos = pos;
                currentTouch.current = hoveredObject = under;
                if (dragged != null)
                {
                    dragged.SendMessage("OnDrag", delta, SendMessageOptions.DontRequireReceiver);
                }
            }
            lastWorldPosition = target.transform.position;
            target.SendMessage("OnDragOut", dragged, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("OnDrop", dragged, SendMessageOptions.DontRequireReceiver);
            if (dragged != null)
            {
                dragged.SendMessage("OnDragEnd", SendMessageOptions.DontRequireReceiver);
                dragged.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
            }
        }
        finally
        {
            currentTouch = null;
            hoveredObject = null;
        }
        return true;
    }

    private static Vector2 ScreenOf(GameObject go)
    {
        Camera cam = FindCameraFor(go);
        Vector3 screen = cam != null ? cam.WorldToScreenPoint(go.transform.position) : go.transform.position;
        return new Vector2(screen.x, screen.y);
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
