// Stand-in for the NGUI plug-in (UIRect): the base of widgets and panels. It keeps the alpha and the
// four anchors; an anchored rectangle follows its targets' edges every frame, as NGUI lays out.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    [System.Serializable]
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;

        public AnchorPoint()
        {
        }

        public AnchorPoint(float relative)
        {
            this.relative = relative;
        }

        public void Set(Transform target, float relative, float absolute)
        {
            this.target = target;
            this.relative = relative;
            this.absolute = Mathf.FloorToInt(absolute + 0.5f);
        }
    }

    public AnchorPoint leftAnchor = new AnchorPoint(0f);
    public AnchorPoint rightAnchor = new AnchorPoint(1f);
    public AnchorPoint bottomAnchor = new AnchorPoint(0f);
    public AnchorPoint topAnchor = new AnchorPoint(1f);

    public abstract float alpha { get; set; }

    internal bool isAnchored
    {
        get { return leftAnchor.target || rightAnchor.target || bottomAnchor.target || topAnchor.target; }
    }

    // Stretches this rectangle over the object's rectangle.
    public void SetAnchor(GameObject go)
    {
        SetAnchor(go, 0, 0, 0, 0);
    }

    // Stretches this rectangle over the object's rectangle, each edge moved by its offset in pixels.
    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        Transform t = go != null ? go.transform : null;
        leftAnchor.Set(t, 0f, left);
        bottomAnchor.Set(t, 0f, bottom);
        rightAnchor.Set(t, 1f, right);
        topAnchor.Set(t, 1f, top);
        UpdateAnchors();
    }

    public void UpdateAnchors()
    {
        if (isAnchored)
        {
            OnAnchor();
        }
    }

    // Moves and sizes the rectangle to its anchors; only a widget has a size of its own to change.
    internal virtual void OnAnchor()
    {
    }

    // This rectangle's alpha multiplied by the alphas of the rectangles it lies in.
    public virtual float CalculateFinalAlpha(int frameID)
    {
        UIRect parentRect = ParentRect();
        return parentRect != null ? alpha * parentRect.CalculateFinalAlpha(frameID) : alpha;
    }

    internal UIRect ParentRect()
    {
        for (Transform t = transform.parent; t != null; t = t.parent)
        {
            UIRect r = t.GetComponent<UIRect>();
            if (r != null)
            {
                return r;
            }
        }
        return null;
    }

    // The rectangle's corners in world space: bottom-left, top-left, top-right, bottom-right.
    internal abstract Vector3[] worldCorners { get; }

    // The corners of an anchor target: its rectangle, or its position for a plain object.
    internal static Vector3[] CornersOf(Transform target)
    {
        UIRect r = target.GetComponent<UIRect>();
        if (r != null)
        {
            return r.worldCorners;
        }
        Vector3 p = target.position;
        return new[] { p, p, p, p };
    }

    internal static Vector3[] LocalCorners(Transform t, float width, float height)
    {
        float x = width * 0.5f;
        float y = height * 0.5f;
        return new[]
        {
            t.TransformPoint(new Vector3(-x, -y, 0f)),
            t.TransformPoint(new Vector3(-x, y, 0f)),
            t.TransformPoint(new Vector3(x, y, 0f)),
            t.TransformPoint(new Vector3(x, -y, 0f)),
        };
    }

    protected virtual void Awake()
    {
    }

    protected virtual void OnEnable()
    {
        OnInit();
    }

    protected virtual void OnInit()
    {
    }

    protected virtual void Start()
    {
        UpdateAnchors();
    }

    public virtual void Update()
    {
        UpdateAnchors();
    }

    protected virtual void OnDisable()
    {
    }
}
