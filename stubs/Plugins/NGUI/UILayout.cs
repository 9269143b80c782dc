// Stand-in for the NGUI plug-in (UIGrid, UIScrollView, UIAnchor, UIStretch, UIDragScrollView): the
// grid lays its active children out in cells, row by row; the anchor keeps its object at a side of
// the screen, moved by its pixel offset. Nothing is drawn or scrolled.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    private const float CellWidth = 200f;
    private const float CellHeight = 200f;

    // Children per row; 0 puts them all in one row.
    [SerializeField] private int maxPerLine;

    // Lays the children out on the next frame.
    public bool repositionNow;

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    // Puts the active children in cells in their order: left to right, then the next row down.
    public void Reposition()
    {
        int index = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeSelf)
            {
                continue;
            }
            int x = maxPerLine > 0 ? index % maxPerLine : index;
            int y = maxPerLine > 0 ? index / maxPerLine : 0;
            child.localPosition = new Vector3(x * CellWidth, -y * CellHeight, child.localPosition.z);
            index++;
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public bool iOSDragEmulation = true;
}

public class UIDragScrollView : MonoBehaviour
{
}

public class UIStretch : MonoBehaviour
{
}

public class UIAnchor : MonoBehaviour
{
    public enum Side
    {
        BottomLeft,
        Left,
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
    }

    public Side side;
    public Vector2 pixelOffset = Vector2.zero;

    // Places the object at its side of the UI root's screen rectangle, moved by the offset, once;
    // enabling the anchor again places it again.
    private void Update()
    {
        UIRoot root = GetComponentInParent<UIRoot>();
        if (root == null)
        {
            return;
        }
        float h = root.activeHeight;
        float w = Screen.height > 0 ? h * Screen.width / Screen.height : h;
        float x = 0f;
        float y = 0f;
        switch (side)
        {
            case Side.BottomLeft: case Side.Left: case Side.TopLeft: x = -w * 0.5f; break;
            case Side.BottomRight: case Side.Right: case Side.TopRight: x = w * 0.5f; break;
        }
        switch (side)
        {
            case Side.BottomLeft: case Side.Bottom: case Side.BottomRight: y = -h * 0.5f; break;
            case Side.TopLeft: case Side.Top: case Side.TopRight: y = h * 0.5f; break;
        }
        Vector3 local = new Vector3(x + pixelOffset.x, y + pixelOffset.y, 0f);
        Vector3 world = root.transform.TransformPoint(local);
        transform.position = new Vector3(world.x, world.y, transform.position.z);
        enabled = false;
    }
}
