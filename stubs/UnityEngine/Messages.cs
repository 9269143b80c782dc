// Stand-in for the Unity engine: calling a MonoBehaviour's message methods (Awake, Update,
// SendMessage targets ...) by name, as Unity does, whatever their access modifier.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, string), List<MethodInfo>> s_Cache = new Dictionary<(Type, string), List<MethodInfo>>();

        static List<MethodInfo> Candidates(Type type, string name)
        {
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue((type, name), out List<MethodInfo> list)) return list;
                list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(Flags))
                    {
                        if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
                    }
                }
                s_Cache[(type, name)] = list;
                return list;
            }
        }

        /// <summary>The method a message with this argument reaches, or null.</summary>
        internal static MethodInfo Find(Type type, string name, object arg)
        {
            MethodInfo noArgs = null;
            foreach (MethodInfo m in Candidates(type, name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0)
                {
                    if (noArgs == null) noArgs = m;
                    if (arg == null) return m;
                }
                else if (arg == null ? !ps[0].ParameterType.IsValueType || Nullable.GetUnderlyingType(ps[0].ParameterType) != null
                                     : ps[0].ParameterType.IsInstanceOfType(arg))
                {
                    return m;
                }
            }
            return noArgs;
        }

        internal static bool Has(Type type, string name) { return Candidates(type, name).Count > 0; }

        /// <summary>Calls the method; an exception is logged (as Unity does) and the loop goes on.</summary>
        internal static object Invoke(MonoBehaviour target, MethodInfo m, object arg)
        {
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        /// <summary>Calls the message on the behaviour if it has it; returns what the method returned.</summary>
        internal static object Call(MonoBehaviour target, string name, object arg = null)
        {
            MethodInfo m = Find(target.GetType(), name, arg);
            return m == null ? null : Invoke(target, m, arg);
        }

        /// <summary>SendMessage: every MonoBehaviour on an active object that has the method.</summary>
        internal static bool Send(GameObject go, string name, object arg)
        {
            if (!go.activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Destroyed)
                {
                    MethodInfo m = Find(mb.GetType(), name, arg);
                    if (m != null)
                    {
                        received = true;
                        Invoke(mb, m, arg);
                    }
                }
            }
            return received;
        }
    }
}
