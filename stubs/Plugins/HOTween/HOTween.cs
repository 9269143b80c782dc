// Stand-in for the HOTween plug-in (Holoville.HOTween): a small tween engine. HOTween.To moves the
// named properties or fields of a target, found by reflection, from their value when the tween
// starts (after its delay) to the goal over the duration, by the ease type; relative goals add to
// the start. Tweens advance in the Unity frame loop through a hidden component made on first use;
// Kill stops them, OnComplete callbacks run when they end.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
    public static class HOTween
    {
        private static readonly List<ABSTweenComponent> tweens = new List<ABSTweenComponent>();

        public static Tweener To(object target, float duration, TweenParms parms)
        {
            var tweener = new Tweener(target, duration, parms ?? new TweenParms());
            Add(tweener);
            return tweener;
        }

        public static Tweener To(object target, float duration, string propName, object endVal)
        {
            return To(target, duration, new TweenParms().Prop(propName, endVal));
        }

        public static Tweener To(object target, float duration, string propName, object endVal, bool isRelative, EaseType easeType, float delay)
        {
            return To(target, duration, new TweenParms().Prop(propName, endVal, isRelative).Ease(easeType).Delay(delay));
        }

        // Kills every tween; returns how many were running.
        public static int Kill()
        {
            int count = 0;
            foreach (ABSTweenComponent t in tweens.ToArray())
            {
                if (!t.isComplete && !t.killed)
                {
                    count++;
                }
                t.Kill();
            }
            return count;
        }

        // Kills the tweens of the target, also those inside sequences; returns how many.
        public static int Kill(object target)
        {
            int count = 0;
            foreach (Tweener t in TweenersOf(target))
            {
                t.Kill();
                count++;
            }
            return count;
        }

        public static bool IsTweening(object target)
        {
            foreach (Tweener t in TweenersOf(target))
            {
                if (t.isRunning)
                {
                    return true;
                }
            }
            return false;
        }

        private static List<Tweener> TweenersOf(object target)
        {
            var found = new List<Tweener>();
            foreach (ABSTweenComponent t in tweens)
            {
                t.CollectTweeners(target, found);
            }
            return found;
        }

        internal static void Add(ABSTweenComponent tween)
        {
            if (!tweens.Contains(tween))
            {
                tweens.Add(tween);
            }
            HOTweenRunner.Ensure();
        }

        internal static void Remove(ABSTweenComponent tween)
        {
            tweens.Remove(tween);
        }

        // One frame: every running tween moves on by the frame's time.
        internal static void Advance(float deltaTime)
        {
            foreach (ABSTweenComponent t in tweens.ToArray())
            {
                try
                {
                    t.Advance(deltaTime);
                }
                catch (Exception e)
                {
                    tweens.Remove(t);
                    Debug.LogException(e);
                }
            }
        }
    }

    // The hidden object whose Update drives HOTween.
    internal class HOTweenRunner : MonoBehaviour
    {
        private static HOTweenRunner instance;

        internal static void Ensure()
        {
            if (instance == null)
            {
                var go = new GameObject("HOTween");
                go.hideFlags = HideFlags.HideAndDontSave;
                UnityEngine.Object.DontDestroyOnLoad(go);
                instance = go.AddComponent<HOTweenRunner>();
            }
        }

        private void Update()
        {
            HOTween.Advance(Time.deltaTime);
        }
    }
}
