// Stand-in for the NGUI plug-in (UIEventListener): a component that turns the UI messages its object
// receives (OnClick, OnDragStart, OnDrag, OnDragEnd) into calls of the delegates set on it.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public VoidDelegate onClick;
    public VoidDelegate onDragStart;
    public VectorDelegate onDrag;
    public VoidDelegate onDragEnd;

    private void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    private void OnDragStart()
    {
        if (onDragStart != null) onDragStart(gameObject);
    }

    private void OnDrag(Vector2 delta)
    {
        if (onDrag != null) onDrag(gameObject, delta);
    }

    private void OnDragEnd()
    {
        if (onDragEnd != null) onDragEnd(gameObject);
    }

    // The object's listener, added when it has none.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }
}
