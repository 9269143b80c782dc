// Stand-in for the Unity engine (Animation, AnimationClip, AnimationState, Animator and its
// parameters, StateMachineBehaviour, Avatar): nothing is animated. Clips and states keep what is
// set on them; a state asked for by a name with no clip is a blank state (missing art); a clip
// "plays" for no time, so nothing is ever playing. Animator parameters keep their values.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Clamp = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8,
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
    }

    public sealed class AnimationClip : Object
    {
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
    }

    public sealed class AnimationState
    {
        internal AnimationClip m_Clip;

        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationClip clip { get { return m_Clip; } }
        public float length { get { return m_Clip != null ? m_Clip.length : 0f; } }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length > 0f ? speed / length : speed; }
            set { speed = length > 0f ? value * length : value; }
        }
    }

    public sealed class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> m_States;

        bool m_PlayAutomatically = true;

        public AnimationClip clip { get; set; }
        /// <summary>Set as in Unity (true at first); with no default clip there is nothing to play automatically.</summary>
        public bool playAutomatically { get { return m_PlayAutomatically && clip != null; } set { m_PlayAutomatically = value; } }
        public AnimationCullingType cullingType { get; set; }
        public WrapMode wrapMode { get; set; }

        List<AnimationState> States
        {
            get
            {
                if (m_States == null) m_States = new List<AnimationState>();
                return m_States;
            }
        }

        AnimationState Find(string name)
        {
            foreach (AnimationState s in States)
            {
                if (s.name == name) return s;
            }
            return null;
        }

        /// <summary>The state of that clip; a blank state when there is no such clip.</summary>
        public AnimationState this[string name]
        {
            // Unity gives null for a name with no clip. Here a blank state is made and kept, so it
            // also appears when the states are enumerated.
            get
            {
                AnimationState s = Find(name);
                if (s == null)
                {
                    s = new AnimationState { name = name };
                    States.Add(s);
                }
                return s;
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            AnimationState s = Find(newName);
            if (s == null)
            {
                s = new AnimationState { name = newName };
                States.Add(s);
            }
            s.m_Clip = clip;
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = Find(name);
            if (s != null && s.m_Clip != null) return s.m_Clip;
            return clip != null && clip.name == name ? clip : null;
        }

        public bool isPlaying { get { return false; } }
        public bool IsPlaying(string name) { return false; }

        public bool Play() { return clip != null; }
        public bool Play(string animation) { return GetClip(animation) != null; }
        public bool Play(string animation, PlayMode mode) { return GetClip(animation) != null; }
        public void CrossFade(string animation) { }
        public void CrossFade(string animation, float fadeLength) { }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { }
        /// <summary>
        /// Unity queues a new copy of the state and returns that copy. Here nothing is queued and
        /// the named state itself is returned, made blank if it did not exist.
        /// </summary>
        public AnimationState PlayQueued(string animation) { return this[animation]; }
        public void Rewind() { foreach (AnimationState s in States) s.time = 0f; }
        public void Stop() { }
        public void Stop(string name) { }

        public IEnumerator GetEnumerator() { return States.ToArray().GetEnumerator(); }
    }

    public class RuntimeAnimatorController : Object
    {
        /// <summary>
        /// This is always empty here, whereas Unity lists the clips the controller uses.
        /// </summary>
        public AnimationClip[] animationClips { get { return new AnimationClip[0]; } }
    }

    public sealed class AnimatorOverrideController : RuntimeAnimatorController
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    }

    public enum AnimatorControllerParameterType
    {
        Float = 1,
        Int = 3,
        Bool = 4,
        Trigger = 9,
    }

    public sealed class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }

    public struct AnimatorStateInfo
    {
        public float normalizedTime { get; set; }
    }

    public class Avatar : Object
    {
    }

    public sealed class Animator : Behaviour
    {
        Dictionary<int, object> m_Values;

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool logWarnings { get; set; } = true;

        /// <summary>The controller's parameters: none without a controller asset.</summary>
        public AnimatorControllerParameter[] parameters { get { return new AnimatorControllerParameter[0]; } }

        Dictionary<int, object> Values
        {
            get
            {
                if (m_Values == null) m_Values = new Dictionary<int, object>();
                return m_Values;
            }
        }

        /// <summary>
        /// Any name is accepted and stored here, whereas Unity warns about a parameter its
        /// controller does not have. A name never set, or set with another type, reads back as
        /// false, 0 or 0f.
        /// </summary>
        T Get<T>(int id)
        {
            return Values.TryGetValue(id, out object v) && v is T t ? t : default(T);
        }

        /// <summary>A stable 32-bit hash of the name (FNV-1a).</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                uint h = 2166136261;
                foreach (char c in name)
                {
                    h ^= c;
                    h *= 16777619;
                }
                return (int)h;
            }
        }

        public void SetBool(string name, bool value) { Values[StringToHash(name)] = value; }
        public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
        public void SetFloat(string name, float value) { Values[StringToHash(name)] = value; }
        public float GetFloat(int id) { return Get<float>(id); }
        public void SetInteger(string name, int value) { Values[StringToHash(name)] = value; }
        public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
        /// <summary>
        /// The trigger stays true until set again, as nothing consumes it. GetBool on its name also
        /// returns true.
        /// </summary>
        public void SetTrigger(string name) { Values[StringToHash(name)] = true; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
