// Stand-in for the NGUI plug-in (UIWidget): a rectangle of the UI with its colour, alpha, size and
// depth. Nothing is drawn; the state is kept and the rectangle follows its anchors.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        Center,
    }

    [HideInInspector] [SerializeField] private Color mColor = Color.white;
    [HideInInspector] [SerializeField] private Pivot mPivot;
    [HideInInspector] [SerializeField] private int mWidth = 100;
    [HideInInspector] [SerializeField] private int mHeight = 100;
    [HideInInspector] [SerializeField] private int mDepth;
    [HideInInspector] [SerializeField] private Material mMaterial;

    // Whether the object's box collider follows the widget's size; with no physics here, it is kept
    // as set.
    public bool autoResizeBoxCollider;

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    // Widgets are laid out around their centre.
    public Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int width
    {
        get { return mWidth; }
        set
        {
            mWidth = Mathf.Max(0, value);
        }
    }

    public int height
    {
        get { return mHeight; }
        set
        {
            mHeight = Mathf.Max(0, value);
        }
    }

    public Vector2 localSize
    {
        get { return new Vector2(mWidth, mHeight); }
    }

    public virtual Material material
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }

    // The panel this widget lies in.
    public UIPanel panel
    {
        get { return UIPanel.Find(transform, false); }
    }

    // Places the rectangle in its parent's space: (x, y) is its bottom-left corner.
    public void SetRect(float x, float y, float width, float height)
    {
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(x + width * 0.5f, y + height * 0.5f, pos.z);
        this.width = Mathf.RoundToInt(width);
        this.height = Mathf.RoundToInt(height);
    }

    internal override Vector3[] worldCorners
    {
        get { return LocalCorners(transform, mWidth, mHeight); }
    }

    internal override void OnAnchor()
    {
        Transform parent = transform.parent;
        Matrix4x4 toParent = parent != null ? parent.worldToLocalMatrix : Matrix4x4.identity;
        Vector3 pos = transform.localPosition;
        float left = Edge(leftAnchor, toParent, true, pos.x - mWidth * 0.5f);
        float right = Edge(rightAnchor, toParent, true, pos.x + mWidth * 0.5f);
        float bottom = Edge(bottomAnchor, toParent, false, pos.y - mHeight * 0.5f);
        float top = Edge(topAnchor, toParent, false, pos.y + mHeight * 0.5f);
        transform.localPosition = new Vector3((left + right) * 0.5f, (bottom + top) * 0.5f, pos.z);
        width = Mathf.RoundToInt(right - left);
        height = Mathf.RoundToInt(top - bottom);
    }

    // An edge's place in the parent's space: between the target's two edges by the relative
    // amount, moved by the absolute pixels. An edge with no target stays where it is.
    private static float Edge(AnchorPoint anchor, Matrix4x4 toParent, bool horizontal, float current)
    {
        if (!anchor.target)
        {
            return current;
        }
        Vector3[] c = CornersOf(anchor.target);
        Vector3 bottomLeft = toParent.MultiplyPoint3x4(c[0]);
        Vector3 topRight = toParent.MultiplyPoint3x4(c[2]);
        float min = horizontal ? bottomLeft.x : bottomLeft.y;
        float max = horizontal ? topRight.x : topRight.y;
        return Mathf.Lerp(min, max, anchor.relative) + anchor.absolute;
    }
}
