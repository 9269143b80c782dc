// Stand-in for the Unity engine (UnityEngine.Coroutine and the yield instructions): a coroutine
// is resumed by the player loop when what it yielded is done.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Phase { Update, FixedUpdate, EndOfFrame }
        enum Kind { NextFrame, Seconds, EndOfFrame, FixedUpdate, Other, Done }

        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;

        Kind m_Kind;
        object m_Wait;
        int m_ResumeFrame;
        float m_ResumeTime;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_Stack.Push(routine);
        }

        internal void Wait(object y)
        {
            m_Wait = y;
            if (y is WaitForSeconds ws)
            {
                m_Kind = Kind.Seconds;
                m_ResumeTime = Time.time + ws.m_Seconds;
            }
            else if (y is WaitForEndOfFrame) m_Kind = Kind.EndOfFrame;
            else if (y is WaitForFixedUpdate) m_Kind = Kind.FixedUpdate;
            else if (y is Coroutine || y is WWW || y is AsyncOperation) m_Kind = Kind.Other;
            else
            {
                m_Kind = Kind.NextFrame;
                m_ResumeFrame = Time.frameCount + 1;
            }
        }

        internal bool Ready(Phase phase)
        {
            switch (m_Kind)
            {
                case Kind.NextFrame: return phase == Phase.Update && Time.frameCount >= m_ResumeFrame;
                case Kind.Seconds: return phase == Phase.Update && Time.time >= m_ResumeTime;
                case Kind.EndOfFrame: return phase == Phase.EndOfFrame;
                case Kind.FixedUpdate: return phase == Phase.FixedUpdate;
                case Kind.Other:
                    if (phase != Phase.Update) return false;
                    if (m_Wait is Coroutine c) return c.m_Done;
                    if (m_Wait is WWW w) return w.isDone;
                    if (m_Wait is AsyncOperation a) return a.isDone;
                    return true;
                default: return false;
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    /// <summary>An operation the engine finishes over frames; here everything completes at once.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal bool m_IsDone = true;

        public bool isDone { get { return m_IsDone; } }
        /// <summary>
        /// Here progress is only ever 0 or 1, following isDone, whereas Unity reports values in
        /// between while an operation is still running.
        /// </summary>
        public float progress { get { return m_IsDone ? 1f : 0f; } }
    }
}
