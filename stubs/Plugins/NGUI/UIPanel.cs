// Stand-in for the NGUI plug-in (UIPanel): the container that widgets lie in, with its depth and
// alpha. Nothing is drawn and no clip region is set, so a panel's view is the whole screen.
using UnityEngine;

public class UIPanel : UIRect
{
    [HideInInspector] [SerializeField] private float mAlpha = 1f;
    [HideInInspector] [SerializeField] private int mDepth;

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public bool hasClipping
    {
        get { return false; }
    }

    // The panel's view in its own space: centre in x and y, size in z and w.
    public Vector4 finalClipRegion
    {
        get
        {
            Vector2 size = ViewSize();
            return new Vector4(0f, 0f, size.x, size.y);
        }
    }

    // There is no draw buffer to rebuild: alpha and depth are read when needed.
    public void Invalidate(bool includeChildren)
    {
    }

    // The panel the object lies in: its own or its nearest parent's; one is added to the object
    // itself when there is none and createIfMissing is set.
    public static UIPanel Find(Transform trans, bool createIfMissing)
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null)
            {
                return p;
            }
        }
        return createIfMissing && trans != null ? trans.gameObject.AddComponent<UIPanel>() : null;
    }

    internal override Vector3[] worldCorners
    {
        get
        {
            Vector2 size = ViewSize();
            return LocalCorners(transform, size.x, size.y);
        }
    }

    // The screen in UI units: its height is the UI root's active height.
    private Vector2 ViewSize()
    {
        UIRoot root = GetComponentInParent<UIRoot>();
        float h = root != null ? root.activeHeight : Screen.height;
        float aspect = Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;
        return new Vector2(h * aspect, h);
    }
}
