// Stand-in for the NGUI plug-in (TweenAlpha, TweenColor, TweenPosition, TweenScale, TweenWidth,
// TweenHeight, TweenFOV): UITweeners of a rect's alpha, a widget's colour, width and height, a
// transform's position and scale, and a camera's field of view.
using UnityEngine;

public class TweenAlpha : UITweener
{
    /// <summary>
    /// from and to are private serialized fields in these stubs, where NGUI makes them public. The
    /// same holds for TweenColor, TweenScale, TweenWidth, TweenHeight and TweenFOV, so only Begin
    /// or the inspector can set them.
    /// </summary>
    [SerializeField] private float from = 1f;
    [SerializeField] private float to = 1f;

    private UIRect rect
    {
        get { return GetComponent<UIRect>(); }
    }

    private float value
    {
        get { return rect != null ? rect.alpha : 1f; }
        set { if (rect != null) rect.alpha = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha, float delay = 0f)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        comp.delay = delay;
        return comp;
    }
}

public class TweenColor : UITweener
{
    [SerializeField] private Color from = Color.white;
    [SerializeField] private Color to = Color.white;

    private Color value
    {
        get { UIWidget w = GetComponent<UIWidget>(); return w != null ? w.color : Color.white; }
        set { UIWidget w = GetComponent<UIWidget>(); if (w != null) w.color = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = new Color(Mathf.Lerp(from.r, to.r, factor), Mathf.Lerp(from.g, to.g, factor), Mathf.Lerp(from.b, to.b, factor), Mathf.Lerp(from.a, to.a, factor));
    }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public bool worldSpace;

    private Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set
        {
            if (worldSpace) transform.position = value;
            else transform.localPosition = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Vector3.Lerp(from, to, factor);
    }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        return Begin(go, duration, pos, false);
    }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos, bool worldSpace)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.worldSpace = worldSpace;
        comp.from = comp.value;
        comp.to = pos;
        return comp;
    }
}

public class TweenScale : UITweener
{
    [SerializeField] private Vector3 from = Vector3.one;
    [SerializeField] private Vector3 to = Vector3.one;

    private Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Vector3.Lerp(from, to, factor);
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = comp.value;
        comp.to = scale;
        return comp;
    }
}

public class TweenWidth : UITweener
{
    [SerializeField] private int from = 100;
    [SerializeField] private int to = 100;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // A GameObject without a UIWidget is skipped here, where NGUI's cached widget would be
        // null and the write would throw. TweenHeight below does the same.
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.width = Mathf.RoundToInt(Mathf.Lerp(from, to, factor));
    }

    public static TweenWidth Begin(UIWidget widget, float duration, int width)
    {
        TweenWidth comp = Begin<TweenWidth>(widget.gameObject, duration);
        comp.from = widget.width;
        comp.to = width;
        return comp;
    }
}

public class TweenHeight : UITweener
{
    [SerializeField] private int from = 100;
    [SerializeField] private int to = 100;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.height = Mathf.RoundToInt(Mathf.Lerp(from, to, factor));
    }

    public static TweenHeight Begin(UIWidget widget, float duration, int height)
    {
        TweenHeight comp = Begin<TweenHeight>(widget.gameObject, duration);
        comp.from = widget.height;
        comp.to = height;
        return comp;
    }
}

public class TweenFOV : UITweener
{
    [SerializeField] private float from = 45f;
    [SerializeField] private float to = 45f;

    private float value
    {
        // With no Camera the value reads as from and writes are dropped, where NGUI's TweenFOV
        // would throw on the missing camera.
        get { Camera c = GetComponent<Camera>(); return c != null ? c.fieldOfView : from; }
        set { Camera c = GetComponent<Camera>(); if (c != null) c.fieldOfView = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.Lerp(from, to, factor);
    }

    public static TweenFOV Begin(GameObject go, float duration, float to)
    {
        TweenFOV comp = Begin<TweenFOV>(go, duration);
        comp.from = comp.value;
        comp.to = to;
        return comp;
    }
}
