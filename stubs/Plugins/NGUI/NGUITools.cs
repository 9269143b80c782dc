// Stand-in for the NGUI plug-in (NGUITools, NGUIMath): helpers on the object tree (adding children
// and components, activating, setting layers), the rectangle of the widgets under an object, and
// colours from hex.
using UnityEngine;

public static class NGUITools
{
    // A new empty child, on the parent's layer.
    public static GameObject AddChild(this GameObject parent)
    {
        GameObject go = new GameObject();
        Attach(parent, go);
        return go;
    }

    // A copy of the prefab as a child, on the parent's layer, at the parent's origin.
    public static GameObject AddChild(this GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        Attach(parent, go);
        return go;
    }

    public static T AddChild<T>(this GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    private static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null)
        {
            return;
        }
        Transform t = go.transform;
        t.SetParent(parent.transform, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        return comp != null ? comp : go.AddComponent<T>();
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    // Sets the layer of the object and everything under it.
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++)
        {
            SetLayer(t.GetChild(i).gameObject, layer);
        }
    }
}

public static class NGUIMath
{
    // 0xRRGGBBAA to a colour.
    public static Color HexToColor(uint val)
    {
        return new Color(((val >> 24) & 0xff) / 255f, ((val >> 16) & 0xff) / 255f, ((val >> 8) & 0xff) / 255f, (val & 0xff) / 255f);
    }

    // The box around the widgets under the object, in world space.
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        return WidgetBounds(trans, Matrix4x4.identity, false, true);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return CalculateRelativeWidgetBounds(trans, trans, false, true);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
    {
        return CalculateRelativeWidgetBounds(trans, trans, considerInactive, true);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        return CalculateRelativeWidgetBounds(relativeTo, content, false, true);
    }

    // The box around the widgets under content (or on content alone), in relativeTo's space.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive, bool considerChildren)
    {
        return WidgetBounds(content, relativeTo.worldToLocalMatrix, considerInactive, considerChildren);
    }

    private static Bounds WidgetBounds(Transform content, Matrix4x4 toSpace, bool considerInactive, bool considerChildren)
    {
        UIWidget[] widgets = considerChildren
            ? content.GetComponentsInChildren<UIWidget>(considerInactive)
            : content.GetComponents<UIWidget>();
        bool any = false;
        Vector3 min = Vector3.zero;
        Vector3 max = Vector3.zero;
        foreach (UIWidget w in widgets)
        {
            if (!considerInactive && !w.enabled)
            {
                continue;
            }
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 p = toSpace.MultiplyPoint3x4(corner);
                if (!any)
                {
                    min = p;
                    max = p;
                    any = true;
                }
                else
                {
                    min = new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z));
                    max = new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z));
                }
            }
        }
        if (!any)
        {
            return new Bounds(Vector3.zero, Vector3.zero);
        }
        Bounds b = new Bounds();
        b.SetMinMax(min, max);
        return b;
    }
}
