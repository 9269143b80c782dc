/*
 * Runs legacy Animation crossfades under a global cap on how many may blend at once, chosen from
 * the animation LOD level in Awake. Play either switches instantly, starts a crossfade, or queues
 * the request in priority order when the cap is reached. Update drops transitions that have
 * finished or whose Animation or target state is gone, then promotes queued ones into the freed
 * slots. activeTransitions, pendingTransitions and animationToTransition must stay in step, and
 * each Animation has at most one entry across them. Callers reach the component through the static
 * Instance that Awake sets.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed class AnimationPlayer : MonoBehaviour
{
    public static AnimationPlayer Instance { get; private set; }

    private const float DEFAULT_TRANSITION_LENGTH = 0.3f;
    /// <summary>
    /// Cap on simultaneous crossfades. Awake picks it from battle config: the high-LOD value when
    /// the animation LOD evaluates to High, the low-LOD value otherwise.
    /// </summary>
    private int maxTransitions;
    private List<TransitionData> activeTransitions;
    private List<TransitionData> pendingTransitions;
    /// <summary>
    /// Maps each Animation that has an active or queued transition to that transition. IsPlaying
    /// and RemoveAnimationFromTransitions rely on it.
    /// </summary>
    private Dictionary<Animation, TransitionData> animationToTransition;
    private TransitionComparer comparer = new TransitionComparer();

    class TransitionData
    {
        public Animation animation;
        public AnimationState targetState;
        public int priority;
        public float length;
        public float speed;

        public TransitionData(Animation anim, AnimationState targetState, float length, int priority, float speed)
        {
            animation = anim;
            this.targetState = targetState;
            this.length = length;
            this.priority = priority;
            this.speed = speed;
        }
    }

    class TransitionComparer : IComparer<TransitionData>
    {
        /// <summary>
        /// Sorts higher priority first. For example, Compare(priority 5, priority 2) is 2 - 5 = -3,
        /// so 5 goes before 2.
        /// </summary>
        public int Compare(TransitionData x, TransitionData y)
        {
            return y.priority - x.priority;
        }
    }

    private void Awake()
    {
        Instance = this;
        var config = Config.Shared.battleConfig;
        maxTransitions = LODEvaluator.EvaluateAnimation() == ELODLevel.High ? config.maxTransitionsHighLOD : config.maxTransitionsLowLOD;
        activeTransitions = new List<TransitionData>(maxTransitions);
        pendingTransitions = new List<TransitionData>();
        animationToTransition = new Dictionary<Animation, TransitionData>(maxTransitions);
    }

    private void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// With length 0 or less the clip switches at once. Otherwise it crossfades if a slot is free
    /// and is queued if not. For example, with a cap of 2 and two fades running, a third call waits
    /// in pendingTransitions.
    /// </summary>
    public void Play(Animation anim, string animationName, float length = DEFAULT_TRANSITION_LENGTH, int priority = 0, float animationSpeed = 0)
    {
        // Clears any earlier request for this Animation first, so a new call replaces it rather
        // than stacking up with it.
        RemoveAnimationFromTransitions(anim);

        if (length <= 0.0f)
        {
            PlayInstant(anim, animationName, animationSpeed);
        }
        else if (activeTransitions.Count < maxTransitions)
        {
            PlayTransition(new TransitionData(anim, anim[animationName], length, priority, animationSpeed));
        }
        else
        {
            QueueForTransition(anim, animationName, length, priority, animationSpeed);
        }
    }

    /// <summary>
    /// While a transition for anim is tracked, active or still queued, the answer is whether its
    /// target is this clip. So a queued request already reports as playing before its crossfade
    /// starts.
    /// </summary>
    public bool IsPlaying(Animation anim, string animationName)
    {
        TransitionData activeState;
        if (animationToTransition.TryGetValue(anim, out activeState))
        {
            return activeState.targetState == anim[animationName];
        }
        else
        {
            return anim.IsPlaying(animationName);
        }
    }

    /// <summary>
    /// A speed of 0 or less leaves the state's current speed unchanged, which is what the default
    /// of 0 in Play does.
    /// </summary>
    public void PlayInstant(Animation anim, string animationName, float speed)
    {
        RemoveAnimationFromTransitions(anim);
        if (speed > 0 && anim != null)
        {
            var animState = anim[animationName];
            animState.speed = speed;
        }
        anim.Play(animationName);
    }

    void QueueForTransition(Animation anim, string animationName, float length, int priority, float speed)
    {
        RemoveAnimationFromTransitions(anim);
        var transition = new TransitionData(anim, anim[animationName], length, priority, speed);
        AddByPriority(pendingTransitions, transition);
        animationToTransition.Add(anim, transition);
    }

    void PlayTransition(TransitionData transition)
    {
        if (transition.animation == null || transition.targetState == null)
            return;

        if (transition.speed > 0)
        {
            transition.targetState.speed = transition.speed;
        }
        // StopAll fades out every other clip on this Animation, so only the target is left when
        // the fade ends.
        transition.animation.CrossFade(transition.targetState.name, transition.length, PlayMode.StopAll);
        AddByPriority(activeTransitions, transition);
        animationToTransition[transition.animation] = transition;
    }

    /// <summary>
    /// Cleanup runs before refilling, so the slots freed this frame can be reused in the same
    /// frame.
    /// </summary>
    void Update()
    {
        // Cleanup dead or finished transitions

        for (int i = 0; i < activeTransitions.Count; i++)
        {
            TransitionData data = activeTransitions[i];
            // A transition counts as done once its target weight reaches 1 or its state is
            // disabled. It is also dropped when its Animation or target state has been destroyed.
            if (data.animation == null || data.targetState == null || data.targetState.weight == 1 || !data.targetState.enabled)
            {
                if (data.animation != null)
                {
                    animationToTransition.Remove(data.animation);
                }
                activeTransitions.RemoveAt(i);
                // Steps the index back because RemoveAt shifts the next element into slot i.
                --i;
            }
        }

        // Queue any pending active transitions.

        while (activeTransitions.Count < maxTransitions && pendingTransitions.Count > 0)
        {
            TransitionData data = PopNextPendingTransition();
            if (data != null)
            {
                PlayTransition(data);
            }
        }
    }

    TransitionData PopNextPendingTransition()
    {
        TransitionData next = null;

        // The --i and ++i cancel out, so i stays 0. Each pass takes the head of the list, the
        // highest priority, and discards heads whose Animation has been destroyed. If every entry
        // is dead, the last one removed is returned, and PlayTransition then ignores it.
        for (int i = 0; i < pendingTransitions.Count; --i, ++i)
        {
            next = pendingTransitions[i];
            pendingTransitions.RemoveAt(i);
            if (next.animation != null)
            {
                break;
            }
        }

        return next;
    }

    void AddByPriority(List<TransitionData> list, TransitionData transition)
    {
        // The list is kept in descending priority order. A negative result is the complement of
        // the insertion point. For example, inserting priority 3 into [5, 2] gives ~1, so the list
        // becomes [5, 3, 2].
        int index = list.BinarySearch(transition, comparer);
        index = index >= 0 ? index : ~index;
        list.Insert(index, transition);
    }

    void RemoveAnimationFromTransitions(Animation anim)
    {
        // Scans both lists only when the map knows this anim, so untracked Animations cost one
        // lookup.
        if (animationToTransition.ContainsKey(anim))
        {
            activeTransitions.RemoveAll((t) => { return t.animation == anim; });
            pendingTransitions.RemoveAll((t) => { return t.animation == anim; });
            animationToTransition.Remove(anim);
        }
    }

    int CompareTransitions(TransitionData l, TransitionData r)
    {
        return l.priority - r.priority;
    }
}
