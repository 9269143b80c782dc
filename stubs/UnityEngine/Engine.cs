// Stand-in for the Unity engine: the scene's bookkeeping behind GameObject, MonoBehaviour and
// Object (live objects, the Awake/OnEnable/Start/OnDisable/OnDestroy order, coroutines, the
// end-of-frame destroy queue and level loading). PlayerLoop drives it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_DestroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly List<string> s_SceneNames = new List<string>();
        static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();

        internal static string s_PendingLevel;
        internal static bool s_LoadingLevel;
        internal static bool s_QuitRequested;

        // ---- registry ----

        internal static void Register(GameObject go) { s_Objects.Add(go); }

        /// <summary>A snapshot of the live (not destroyed) scene objects, in creation order.</summary>
        internal static GameObject[] LiveObjects()
        {
            return s_Objects.FindAll(o => !o.m_Destroyed).ToArray();
        }

        internal static MonoBehaviour[] Behaviours()
        {
            return s_Behaviours.ToArray();
        }

        internal static void Compact()
        {
            s_Objects.RemoveAll(o => o.m_Destroyed);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        // ---- components and their messages ----

        static Component FindOwn(GameObject go, Type type)
        {
            foreach (Component c in go.m_Components)
            {
                if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        /// <summary>
        /// Adds a component; fill (if given) sets its fields before Awake, as Unity's loader does.
        /// On an active object Awake and OnEnable run at once; Start runs before its first Update.
        /// </summary>
        internal static Component AddComponent(GameObject go, Type type, Action<Component> fill)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type))
            {
                Debug.LogError("AddComponent asking for invalid type");
                return null;
            }
            if (type == typeof(Transform)) return go.transform;
            if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters)
            {
                Debug.LogError("Cannot add component of type '" + type.Name + "': it is abstract");
                return null;
            }
            if (type.IsDefined(typeof(DisallowMultipleComponent), true) && FindOwn(go, type) != null)
            {
                return null;
            }
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                {
                    if (t == null || t.IsAbstract || FindOwn(go, t) != null) continue;
                    // Missing art's placeholder fills what it requires as what GetComponent adds.
                    if (go.m_IsPlaceholder) Placeholders.Answer(go, t);
                    else AddComponent(go, t, null);
                }
            }
            Component c;
            try
            {
                c = (Component)Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            Attach(go, c);
            if (fill != null) fill(c);
            Live(c);
            return c;
        }

        internal static void Attach(GameObject go, Component c)
        {
            c.m_GameObject = go;
            go.m_Components.Add(c);
        }

        /// <summary>Registers a new MonoBehaviour of a scene object and runs Awake/OnEnable if its object is active.</summary>
        internal static void Live(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || c.m_GameObject.m_IsAsset) return;
            s_Behaviours.Add(mb);
            GameObject go = c.m_GameObject;
            if (!go.activeInHierarchy) return;
            Awake(mb);
            if (mb.m_Enabled && !mb.m_Running && !mb.m_Destroyed && go.activeInHierarchy) Enable(mb);
        }

        /// <summary>Registers a MonoBehaviour of a new scene copy; Engine.Activate then wakes it.</summary>
        internal static void LiveQuiet(MonoBehaviour mb) { s_Behaviours.Add(mb); }

        static void Awake(MonoBehaviour mb)
        {
            mb.m_Awoken = true;
            Messages.Call(mb, "Awake");
        }

        static void Enable(MonoBehaviour mb)
        {
            mb.m_Running = true;
            Messages.Call(mb, "OnEnable");
        }

        static void Disable(MonoBehaviour mb)
        {
            mb.m_Running = false;
            Messages.Call(mb, "OnDisable");
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || mb.m_Destroyed || mb.m_GameObject == null || mb.m_GameObject.m_IsAsset || !mb.m_Awoken) return;
            if (!mb.m_GameObject.activeInHierarchy) return;
            if (mb.m_Enabled && !mb.m_Running) Enable(mb);
            else if (!mb.m_Enabled && mb.m_Running) Disable(mb);
        }

        /// <summary>After SetActive or a new parent: OnEnable (and a first Awake) or OnDisable down the tree.</summary>
        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (go.m_IsAsset || go.m_Destroyed) return;
            bool now = go.activeInHierarchy;
            if (now == wasActive) return;
            if (now) Activate(go);
            else Deactivate(go, true);
        }

        internal static void Activate(GameObject go)
        {
            if (!go.m_ActiveSelf || go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Destroyed)
                {
                    if (!go.activeInHierarchy) return;
                    if (!mb.m_Awoken) Awake(mb);
                    if (mb.m_Enabled && !mb.m_Running && !mb.m_Destroyed && go.activeInHierarchy) Enable(mb);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                Activate(child.m_GameObject);
            }
        }

        static void Deactivate(GameObject go, bool top)
        {
            if (!top && !go.m_ActiveSelf) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.m_Running) Disable(mb);
                    StopAllCoroutines(mb);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                Deactivate(child.m_GameObject, false);
            }
        }

        // ---- frame phases (called by PlayerLoop) ----

        internal static void RunStarts()
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (!mb.m_Running || mb.m_Started || mb.m_Destroyed) continue;
                mb.m_Started = true;
                object r = Messages.Call(mb, "Start");
                if (r is IEnumerator routine && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
                {
                    StartCoroutine(mb, routine);
                }
            }
        }

        internal static void RunMessage(string message)
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.m_Running && mb.m_Started && !mb.m_Destroyed)
                {
                    MethodInfo m = Messages.Find(mb.GetType(), message, null);
                    if (m != null) Messages.Invoke(mb, m, null);
                }
            }
        }

        /// <summary>A message with an argument to every awake behaviour (OnApplicationPause, OnLevelWasLoaded ...).</summary>
        internal static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.m_Awoken && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
                {
                    MethodInfo m = Messages.Find(mb.GetType(), message, arg);
                    if (m != null) Messages.Invoke(mb, m, arg);
                }
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                if (co.m_Stack.Count == 0)
                {
                    co.m_Done = true;
                    return;
                }
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.m_Done = true;
                    return;
                }
                if (co.m_Done) return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    co.m_Stack.Push(nested);
                    continue;
                }
                if (y is Coroutine other && other.m_Done) continue;
                co.Wait(y);
                return;
            }
        }

        internal static void RunCoroutines(Coroutine.Phase phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                MonoBehaviour owner = co.m_Owner;
                if (owner.m_Destroyed || owner.m_GameObject == null || !owner.m_GameObject.activeInHierarchy)
                {
                    co.m_Done = true;
                    continue;
                }
                if (co.Ready(phase)) Step(co);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine, Coroutine coroutine)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (co.m_Owner != owner) continue;
                if ((routine != null && co.m_Routine == routine) || (coroutine != null && co == coroutine)) co.m_Done = true;
            }
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (co.m_Owner == owner) co.m_Done = true;
            }
        }

        // ---- destruction ----

        internal static void QueueDestroy(Object obj, float delay)
        {
            if (obj.m_Destroyed) return;
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            s_DestroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        /// <summary>Destroys what is due; what OnDestroy queues in turn is destroyed in the same pass.</summary>
        internal static void ProcessDestroyQueue()
        {
            for (int pass = 0; pass < 16; pass++)
            {
                List<Object> due = new List<Object>();
                float now = Time.time;
                s_DestroyQueue.RemoveAll(kv =>
                {
                    if (kv.Value > now) return false;
                    due.Add(kv.Key);
                    return true;
                });
                if (due.Count == 0) return;
                foreach (Object o in due) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go) DestroyGameObject(go);
            else if (obj is Component c) DestroyComponent(c);
            else obj.m_Destroyed = true;
        }

        static void DestroyGameObject(GameObject go)
        {
            if (!go.m_IsAsset && go.activeInHierarchy) Deactivate(go, true);
            DestroyTree(go);
            Transform t = go.transform;
            if (t.m_Parent != null)
            {
                t.m_Parent.m_Children.Remove(t);
                t.m_Parent = null;
            }
        }

        static void DestroyTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb)
                {
                    StopAllCoroutines(mb);
                    if (mb.m_Awoken && !mb.m_Destroyed) Messages.Call(mb, "OnDestroy");
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                DestroyTree(child.m_GameObject);
            }
            foreach (Component c in go.m_Components) c.m_Destroyed = true;
            go.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is Transform) return;
            if (c is MonoBehaviour mb)
            {
                if (mb.m_Running) Disable(mb);
                StopAllCoroutines(mb);
                if (mb.m_Awoken) Messages.Call(mb, "OnDestroy");
            }
            c.m_Destroyed = true;
            if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
        }

        // ---- scenes ----

        internal static void RegisterScene(string name, Action load)
        {
            if (!s_Scenes.ContainsKey(name)) s_SceneNames.Add(name);
            s_Scenes[name] = load;
        }

        /// <summary>Destroys every root object not kept by DontDestroyOnLoad, then loads the scene.</summary>
        internal static void LoadLevelNow(string name, bool first = false)
        {
            s_PendingLevel = null;
            Action load;
            if (!s_Scenes.TryGetValue(name, out load))
            {
                Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            s_LoadingLevel = true;
            try
            {
                foreach (GameObject go in LiveObjects())
                {
                    if (go.transform.m_Parent == null && !go.m_DontDestroyOnLoad && !go.m_Destroyed) DestroyNow(go);
                }
                Compact();
                load();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                s_LoadingLevel = false;
            }
            // The index sent with OnLevelWasLoaded is the position at which RegisterScene first
            // saw this name, whereas Unity sends the scene's build settings index.
            if (!first) Broadcast("OnLevelWasLoaded", s_SceneNames.IndexOf(name));
        }

        /// <summary>OnApplicationQuit to every behaviour, then every object is destroyed.</summary>
        internal static void Shutdown()
        {
            Broadcast("OnApplicationQuit", null);
            foreach (GameObject go in LiveObjects())
            {
                if (go.transform.m_Parent == null) DestroyNow(go);
            }
            Compact();
        }

        /// <summary>Forgets the whole scene and its queues (a fresh player in the same process).</summary>
        internal static void Reset()
        {
            foreach (GameObject go in LiveObjects())
            {
                if (go.transform.m_Parent == null) DestroyNow(go);
            }
            s_Objects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_DestroyQueue.Clear();
            s_PendingLevel = null;
            s_LoadingLevel = false;
            s_QuitRequested = false;
        }
    }
}
