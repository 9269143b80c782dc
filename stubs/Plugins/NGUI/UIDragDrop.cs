// Stand-in for the NGUI plug-in (UIDragDropItem, UIDragDropContainer): an item dragged by the UI's
// drag messages (OnDragStart, OnDrag, OnDragEnd) follows the drag and, when released, moves into the
// container it was dropped on, or back where it came from; the grid it lands in is laid out again.
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
    // The scroll view the item lies in, which a drag that is not the item's own scrolls.
    public UIScrollView ParentScrollView;

    protected bool mDragging;

    private Transform mParent;

    private void OnDragStart()
    {
        if (!enabled)
        {
            return;
        }
        mDragging = true;
        OnDragDropStart();
    }

    private void OnDrag(Vector2 delta)
    {
        if (mDragging)
        {
            OnDragDropMove(delta);
        }
    }

    private void OnDragEnd()
    {
        if (mDragging)
        {
            mDragging = false;
            OnDragDropRelease(UICamera.hoveredObject);
        }
    }

    protected virtual void OnDragDropStart()
    {
        mParent = transform.parent;
    }

    protected virtual void OnDragDropMove(Vector2 delta)
    {
        transform.localPosition += new Vector3(delta.x, delta.y, 0f);
    }

    protected virtual void OnDragDropRelease(GameObject surface)
    {
        UIDragDropContainer container = surface != null ? surface.GetComponentInParent<UIDragDropContainer>() : null;
        Transform target = container != null ? container.transform : mParent;
        if (target != null && transform.parent != target)
        {
            transform.SetParent(target, true);
        }
        UIGrid grid = transform.parent != null ? transform.parent.GetComponent<UIGrid>() : null;
        if (grid != null)
        {
            grid.repositionNow = true;
        }
    }
}

public class UIDragDropContainer : MonoBehaviour
{
}
