// Stand-in for the HOTween plug-in (Holoville.HOTween): tweens (Tweener, Sequence), their settings
// (TweenParms), eases, callbacks and the path plug-in.
using System;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Plugins.Core;
using UnityEngine;

namespace Holoville.HOTween
{
    public enum EaseType
    {
        Linear,
        EaseOutQuad,
        EaseInSine,
        EaseInOutSine,
        EaseInQuad,
        EaseInOutQuad,
        EaseOutCubic,
        EaseOutQuart,
        EaseInOutQuint,
        EaseOutCirc,
        EaseOutBack,
    }

    public enum CallbackType
    {
        OnComplete,
    }

    public enum PathType
    {
        Curved,
    }

    public interface IHOTweenComponent
    {
    }

    // What a callback with parameters receives: the parameters given with it.
    public class TweenEvent
    {
        public object[] parms { get; private set; }

        internal TweenEvent(object[] parms)
        {
            this.parms = parms;
        }
    }

    public class TweenParms
    {
        internal readonly List<TweenProp> props = new List<TweenProp>();
        // HOTween's default ease.
        internal EaseType easeType = EaseType.EaseOutQuad;
        internal float delay;
        internal TweenDelegate.TweenCallback onComplete;
        internal TweenDelegate.TweenCallbackWParms onCompleteWParms;
        internal object[] onCompleteParms;

        public TweenParms Prop(string propName, object endVal)
        {
            return Prop(propName, endVal, false);
        }

        public TweenParms Prop(string propName, ABSTweenPlugin plugin)
        {
            props.Add(new TweenProp(propName, plugin, false));
            return this;
        }

        /// <summary>
        /// This is internal here, so callers cannot ask for a relative goal. HOTween's own
        /// TweenParms offers Prop with an isRelative argument publicly.
        /// </summary>
        internal TweenParms Prop(string propName, object endVal, bool isRelative)
        {
            props.Add(new TweenProp(propName, endVal, isRelative));
            return this;
        }

        // Drops the properties set so far and tweens only this one.
        public TweenParms NewProp(string propName, object endVal)
        {
            props.Clear();
            return Prop(propName, endVal);
        }

        public TweenParms Ease(EaseType easeType)
        {
            this.easeType = easeType;
            return this;
        }

        /// <summary>
        /// This is internal in the stub, while HOTween's TweenParms has a public Delay. Outside
        /// this file, tweens made here always start without a delay.
        /// </summary>
        internal TweenParms Delay(float delay)
        {
            this.delay = delay;
            return this;
        }

        public TweenParms OnComplete(TweenDelegate.TweenCallback function)
        {
            onComplete = function;
            return this;
        }

        public TweenParms OnComplete(TweenDelegate.TweenCallbackWParms function, params object[] funcParms)
        {
            onCompleteWParms = function;
            onCompleteParms = funcParms;
            return this;
        }
    }

    internal class TweenProp
    {
        internal readonly string name;
        internal readonly object endVal;
        internal readonly bool isRelative;

        internal TweenProp(string name, object endVal, bool isRelative)
        {
            this.name = name;
            this.endVal = endVal;
            this.isRelative = isRelative;
        }
    }

    public abstract class ABSTweenComponent : IHOTweenComponent
    {
        internal bool killed;
        internal bool playing = true;
        internal float elapsed;
        private bool complete;
        private TweenDelegate.TweenCallback onComplete;
        private TweenDelegate.TweenCallbackWParms onCompleteWParms;
        private object[] onCompleteParms;

        public bool isComplete
        {
            get { return complete; }
        }

        internal bool isRunning
        {
            get { return playing && !complete && !killed; }
        }

        // The whole time the tween takes, delay included.
        internal abstract float fullDuration { get; }

        internal void SetOnComplete(TweenDelegate.TweenCallback callback, TweenDelegate.TweenCallbackWParms callbackWParms, object[] parms)
        {
            onComplete = callback;
            onCompleteWParms = callbackWParms;
            onCompleteParms = parms;
        }

        public void ApplyCallback(CallbackType callbackType, TweenDelegate.TweenCallback callback)
        {
            onComplete = callback;
            onCompleteWParms = null;
        }

        public void Play()
        {
            playing = true;
        }

        public void Kill()
        {
            killed = true;
            HOTween.Remove(this);
        }

        // Jumps to the time (delay included); reaching the end completes the tween.
        public void GoTo(float time)
        {
            if (killed || complete)
            {
                return;
            }
            elapsed = Mathf.Max(0f, time);
            Apply();
        }

        internal void Advance(float deltaTime)
        {
            if (!isRunning)
            {
                return;
            }
            elapsed += deltaTime;
            Apply();
        }

        private void Apply()
        {
            if (elapsed >= fullDuration)
            {
                elapsed = fullDuration;
                SetTime(elapsed);
                if (killed)
                {
                    return;
                }
                complete = true;
                HOTween.Remove(this);
                if (onComplete != null)
                {
                    onComplete();
                }
                if (onCompleteWParms != null)
                {
                    onCompleteWParms(new TweenEvent(onCompleteParms));
                }
            }
            else
            {
                SetTime(elapsed);
            }
        }

        // Puts the tweened values where they are at the time.
        internal abstract void SetTime(float time);

        internal abstract void CollectTweeners(object target, List<Tweener> found);
    }

    public class Tweener : ABSTweenComponent
    {
        private readonly object target;
        private readonly float duration;
        private readonly float delay;
        private readonly EaseType easeType;
        private readonly List<TweenProp> props;
        private List<Action<float>> setters;

        internal Tweener(object target, float duration, TweenParms parms)
        {
            this.target = target;
            this.duration = Mathf.Max(0f, duration);
            delay = parms.delay;
            easeType = parms.easeType;
            props = new List<TweenProp>(parms.props);
            SetOnComplete(parms.onComplete, parms.onCompleteWParms, parms.onCompleteParms);
        }

        internal override float fullDuration
        {
            get { return delay + duration; }
        }

        internal override void SetTime(float time)
        {
            if (time < delay)
            {
                return;
            }
            UnityEngine.Object unityTarget = target as UnityEngine.Object;
            if (!ReferenceEquals(unityTarget, null) && unityTarget == null)
            {
                // The target was destroyed: the tween has nothing left to move.
                Kill();
                return;
            }
            if (setters == null)
            {
                setters = new List<Action<float>>();
                foreach (TweenProp prop in props)
                {
                    setters.Add(Member.Setter(target, prop));
                }
            }
            float t = duration > 0f ? Mathf.Clamp01((time - delay) / duration) : 1f;
            float eased = Easing.Ease(easeType, t);
            foreach (Action<float> set in setters)
            {
                if (set != null)
                {
                    set(eased);
                }
            }
        }

        internal override void CollectTweeners(object target, List<Tweener> found)
        {
            if (!killed && !isComplete && ReferenceEquals(this.target, target))
            {
                found.Add(this);
            }
        }
    }

    // Tweens played one after the other; it starts when Play is called.
    public class Sequence : ABSTweenComponent
    {
        private readonly List<ABSTweenComponent> items = new List<ABSTweenComponent>();

        public Sequence()
        {
            playing = false;
            HOTween.Add(this);
        }

        public float Append(IHOTweenComponent twMember)
        {
            var member = (ABSTweenComponent)twMember;
            HOTween.Remove(member);
            items.Add(member);
            return fullDuration;
        }

        internal override float fullDuration
        {
            get
            {
                float total = 0f;
                foreach (ABSTweenComponent item in items)
                {
                    total += item.fullDuration;
                }
                return total;
            }
        }

        internal override void SetTime(float time)
        {
            float start = 0f;
            foreach (ABSTweenComponent item in items)
            {
                if (time < start)
                {
                    break;
                }
                if (!item.killed && !item.isComplete)
                {
                    float local = time - start;
                    if (local >= item.fullDuration)
                    {
                        item.GoTo(item.fullDuration);
                    }
                    else
                    {
                        item.elapsed = local;
                        item.SetTime(local);
                    }
                }
                start += item.fullDuration;
            }
        }

        internal override void CollectTweeners(object target, List<Tweener> found)
        {
            if (killed || isComplete)
            {
                return;
            }
            foreach (ABSTweenComponent item in items)
            {
                item.CollectTweeners(target, found);
            }
        }
    }

    // Reads and writes a target's property or field by name, interpolating its value.
    internal static class Member
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static Action<float> Setter(object target, TweenProp prop)
        {
            Type type = target.GetType();
            PropertyInfo p = type.GetProperty(prop.name, Flags);
            FieldInfo f = p == null ? type.GetField(prop.name, Flags) : null;
            if (p == null && f == null)
            {
                Debug.LogWarning("HOTween: " + type.FullName + " has no property or field \"" + prop.name + "\" to tween");
                return null;
            }
            Func<object> get = p != null ? (Func<object>)(() => p.GetValue(target, null)) : () => f.GetValue(target);
            Action<object> set = p != null ? (Action<object>)(v => p.SetValue(target, v, null)) : v => f.SetValue(target, v);
            Type valueType = p != null ? p.PropertyType : f.FieldType;

            object start = get();
            PlugVector3Path path = prop.endVal as PlugVector3Path;
            if (path != null)
            {
                Func<float, Vector3> at = path.Start((Vector3)start);
                return t => set(at(t));
            }
            if (!CanInterpolate(valueType))
            {
                Debug.LogWarning("HOTween: cannot tween \"" + prop.name + "\" of type " + valueType.FullName);
                return null;
            }
            object end = Convert(prop.endVal, valueType);
            if (prop.isRelative)
            {
                end = Interpolate(valueType, start, end, 1f, true);
            }
            return t => set(Interpolate(valueType, start, end, t, false));
        }

        /// <summary>
        /// Only these five value types can be tweened in this stub. Any other property is logged
        /// and left unchanged, whereas HOTween itself also tweens types such as Quaternion,
        /// Vector4, Rect and string through its plug-ins.
        /// </summary>
        private static bool CanInterpolate(Type type)
        {
            return type == typeof(float) || type == typeof(int) || type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Color);
        }

        private static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return System.Convert.ChangeType(value, type);
        }

        // start + (end - start) * t, or start + end when adding a relative goal. The factor may leave
        // 0..1 when an ease overshoots.
        private static object Interpolate(Type type, object a, object b, float t, bool add)
        {
            if (type == typeof(float))
            {
                float x = (float)a, y = (float)b;
                return add ? x + y : x + (y - x) * t;
            }
            if (type == typeof(int))
            {
                int x = (int)a, y = (int)b;
                return add ? x + y : (int)Math.Round(x + (y - x) * (double)t);
            }
            if (type == typeof(Vector2))
            {
                Vector2 x = (Vector2)a, y = (Vector2)b;
                return add ? x + y : x + (y - x) * t;
            }
            if (type == typeof(Vector3))
            {
                Vector3 x = (Vector3)a, y = (Vector3)b;
                return add ? x + y : x + (y - x) * t;
            }
            if (type == typeof(Color))
            {
                Color x = (Color)a, y = (Color)b;
                return add
                    ? new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a)
                    : new Color(x.r + (y.r - x.r) * t, x.g + (y.g - x.g) * t, x.b + (y.b - x.b) * t, x.a + (y.a - x.a) * t);
            }
            return b;
        }
    }

    // The ease curves: the eased share of the way for the share of the time.
    internal static class Easing
    {
        internal static float Ease(EaseType ease, float t)
        {
            const float halfPi = Mathf.PI * 0.5f;
            switch (ease)
            {
                case EaseType.EaseInSine:
                    return 1f - Mathf.Cos(t * halfPi);
                case EaseType.EaseInOutSine:
                    return 0.5f - 0.5f * Mathf.Cos(t * Mathf.PI);
                case EaseType.EaseOutQuad:
                    return 1f - (1f - t) * (1f - t);
                case EaseType.EaseInQuad:
                    return t * t;
                case EaseType.EaseInOutQuad:
                    return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                case EaseType.EaseOutCubic:
                    return 1f - Mathf.Pow(1f - t, 3f);
                case EaseType.EaseOutQuart:
                    return 1f - Mathf.Pow(1f - t, 4f);
                case EaseType.EaseInOutQuint:
                    return t < 0.5f ? 16f * Mathf.Pow(t, 5f) : 1f - 16f * Mathf.Pow(1f - t, 5f);
                case EaseType.EaseOutCirc:
                    return Mathf.Sqrt(1f - (1f - t) * (1f - t));
                case EaseType.EaseOutBack:
                    {
                        const float s = 1.70158f;
                        float u = t - 1f;
                        return u * u * ((s + 1f) * u + s) + 1f;
                    }
                default:
                    return t;
            }
        }
    }
}

namespace Holoville.HOTween.Core
{
    public class TweenDelegate
    {
        public delegate void TweenCallback();
        public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
    }
}

namespace Holoville.HOTween.Plugins.Core
{
    public abstract class ABSTweenPlugin
    {
    }
}

namespace Holoville.HOTween.Plugins
{
    // A path through the points, curved (Catmull-Rom) through each; the tween's share of the time
    // is spread over the path's length, so the speed stays even. The path begins at the value the
    // target has when the tween starts.
    public class PlugVector3Path : ABSTweenPlugin
    {
        private readonly Vector3[] points;

        public PlugVector3Path(Vector3[] path, PathType pathType)
        {
            points = path != null ? (Vector3[])path.Clone() : new Vector3[0];
        }

        internal Func<float, Vector3> Start(Vector3 from)
        {
            var pts = new List<Vector3>();
            if (points.Length == 0 || points[0] != from)
            {
                pts.Add(from);
            }
            pts.AddRange(points);
            if (pts.Count == 1)
            {
                return t => pts[0];
            }
            var cumulative = new float[pts.Count];
            for (int i = 1; i < pts.Count; i++)
            {
                cumulative[i] = cumulative[i - 1] + (pts[i] - pts[i - 1]).magnitude;
            }
            float length = cumulative[pts.Count - 1];
            return t =>
            {
                float d = Mathf.Clamp01(t) * length;
                int seg = 0;
                while (seg < pts.Count - 2 && cumulative[seg + 1] < d)
                {
                    seg++;
                }
                float segLength = cumulative[seg + 1] - cumulative[seg];
                float u = segLength > 0f ? (d - cumulative[seg]) / segLength : 1f;
                Vector3 p0 = pts[Math.Max(seg - 1, 0)];
                Vector3 p1 = pts[seg];
                Vector3 p2 = pts[seg + 1];
                Vector3 p3 = pts[Math.Min(seg + 2, pts.Count - 1)];
                return CatmullRom(p0, p1, p2, p3, u);
            };
        }

        private static Vector3 CatmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float u)
        {
            float u2 = u * u;
            float u3 = u2 * u;
            return (p1 * 2f + (p2 - p0) * u + (p0 * 2f - p1 * 5f + p2 * 4f - p3) * u2 + (p1 * 3f - p0 - p2 * 3f + p3) * u3) * 0.5f;
        }
    }
}
