// Stand-in for the NGUI plug-in (UITweener): a component that moves one value from its start to its
// goal over the duration in Update, after `delay`, eased by `method`: once (then it disables itself
// and calls onFinished) or ping-pong (back and forth until stopped). Begin reuses the object's
// tweener of the kind, and its onFinished list stays with it.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseOut,
        EaseInOut,
    }

    public enum Style
    {
        Once,
        PingPong,
    }

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay;
    [SerializeField] internal float duration = 1f;

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private bool mStarted;
    private float mStartTime;

    public void SetOnFinished(EventDelegate.Callback del)
    {
        onFinished.Clear();
        EventDelegate.Add(onFinished, del);
    }

    public void SetOnFinished(EventDelegate del)
    {
        onFinished.Clear();
        onFinished.Add(del);
    }

    public void AddOnFinished(EventDelegate.Callback del)
    {
        EventDelegate.Add(onFinished, del);
    }

    public void RemoveOnFinished(EventDelegate del)
    {
        onFinished.Remove(del);
    }

    // Back to the start value; the tween runs again from its delay when enabled.
    public void ResetToBeginning()
    {
        mStarted = false;
        Sample(0f, false);
    }

    private void Update()
    {
        float time = ignoreTimeScale ? Time.unscaledTime : Time.time;
        if (!mStarted)
        {
            mStarted = true;
            mStartTime = time + delay;
        }
        if (time < mStartTime)
        {
            return;
        }
        float t = duration > 0f ? (time - mStartTime) / duration : 1f;

        if (style == Style.PingPong)
        {
            // 0 to 1 and back again, every two durations.
            float cycle = t % 2f;
            Sample(cycle <= 1f ? cycle : 2f - cycle, false);
            return;
        }

        if (t >= 1f)
        {
            Sample(1f, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
        else
        {
            Sample(t, false);
        }
    }

    private void Sample(float factor, bool isFinished)
    {
        OnUpdate(Ease(Mathf.Clamp01(factor)), isFinished);
    }

    private float Ease(float f)
    {
        switch (method)
        {
            case Method.EaseOut:
                return Mathf.Sin(f * Mathf.PI * 0.5f);
            case Method.EaseInOut:
                return 0.5f - 0.5f * Mathf.Cos(f * Mathf.PI);
            default:
                return f;
        }
    }

    // Sets the tweened value for the eased factor (0 = from, 1 = to).
    protected abstract void OnUpdate(float factor, bool isFinished);

    // The object's tweener of this kind (added when it has none), set to run from the start over
    // the duration; a tween of no duration reaches its end on the next frame.
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp.mStarted = false;
        comp.duration = duration;
        comp.delay = 0f;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }
}
