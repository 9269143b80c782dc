// Stand-in for the Unity engine: Object.Instantiate. A GameObject is copied with its children and
// components; a component's serialized fields (public or [SerializeField], of serializable types)
// are copied as Unity's serializer would, with references inside the copied tree pointed at the
// copies. Fields Unity does not serialize keep what the component's constructor gives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly s_Engine = typeof(Object).Assembly;

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            if ((object)original == null || original.m_Destroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject;
            if ((object)source == null && original is Component comp) source = comp.gameObject;
            if ((object)source == null)
            {
                Object copy = original.ShallowCopy();
                copy.m_Destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject clone = CopyTree(source, null, map, made);
            clone.name = source.name + "(Clone)";
            if (position.HasValue) clone.transform.localPosition = position.Value;
            if (rotation.HasValue) clone.transform.localRotation = rotation.Value;
            foreach (KeyValuePair<Object, Object> kv in map)
            {
                if (kv.Key is Component from && !(from is Transform))
                {
                    CopyFields(from, (Component)kv.Value, map);
                }
            }
            // A blank child of missing art instantiated as a prefab is filled from its own root again.
            if (clone.m_IsPlaceholder && clone.m_PlaceholderDepth > 0)
            {
                Placeholders.Refill(clone);
                made.Clear();
                Placeholders.Collect(clone, made);
            }
            // The copy is a scene object: registered, then Awake/OnEnable down its active tree.
            foreach (GameObject go in made)
            {
                go.m_IsAsset = false;
                Engine.Register(go);
            }
            foreach (GameObject go in made)
            {
                foreach (Component c in go.m_Components)
                {
                    if (c is MonoBehaviour) Engine.LiveQuiet((MonoBehaviour)c);
                }
            }
            Engine.Activate(clone);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
        {
            GameObject dst = new GameObject(src.name, true);
            made.Add(dst);
            dst.m_ActiveSelf = src.m_ActiveSelf;
            dst.m_IsPlaceholder = src.m_IsPlaceholder;
            dst.m_PlaceholderDepth = src.m_PlaceholderDepth;
            dst.layer = src.layer;
            dst.tag = src.tag;
            dst.isStatic = src.isStatic;
            dst.hideFlags = src.hideFlags;
            map[src] = dst;
            Transform st = src.transform, dt = dst.transform;
            map[st] = dt;
            dt.localPosition = st.localPosition;
            dt.localRotation = st.localRotation;
            dt.localScale = st.localScale;
            if (parent != null)
            {
                dt.m_Parent = parent;
                parent.m_Children.Add(dt);
            }
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy;
                try
                {
                    copy = (Component)Activator.CreateInstance(c.GetType(), true);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException ?? e);
                    continue;
                }
                Engine.Attach(dst, copy);
                if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
                map[c] = copy;
            }
            foreach (Transform child in st.m_Children)
            {
                if (!child.m_GameObject.m_Destroyed) CopyTree(child.m_GameObject, dt, map, made);
            }
            return dst;
        }

        internal static bool IsEngineBase(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)
                || t == typeof(ScriptableObject) || t == typeof(object);
        }

        /// <summary>The fields Unity's serializer keeps for this type (base classes included).</summary>
        internal static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool engine = t.Assembly == s_Engine;
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (engine ? !f.IsInitOnly : IsSerialized(f)) yield return f;
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
            return IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElementType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsElementType(t.GetGenericArguments()[0]);
            if (t.IsValueType && t.Assembly == s_Engine) return true;
            if (t.IsInterface || t.IsAbstract || t.IsGenericType || typeof(Delegate).IsAssignableFrom(t)) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        static bool IsElementType(Type t)
        {
            return !t.IsArray && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) && IsSerializableType(t);
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in SerializedFields(from.GetType()))
            {
                f.SetValue(to, CopyValue(f.GetValue(from), map, 0));
            }
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            // A null value stays null here. Unity's serializer would give an empty array or list,
            // or a fresh instance of a [Serializable] class, in its place.
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            if (v is Array a)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)v) list.Add(CopyValue(item, map, depth + 1));
                return list;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != s_Engine)
            {
                // Serializable class objects nested past depth 7 become null here, with arrays and
                // lists counting as levels. Unity's serializer has its own limit of 10 levels.
                if (depth > 7) return null;
                object inst;
                try
                {
                    // The copy takes the value's runtime type. Unity's serializer builds the
                    // field's declared type, so there a subclass instance in a base-typed field
                    // would lose its subclass.
                    inst = Activator.CreateInstance(t, true);
                }
                catch (MissingMethodException)
                {
                    inst = RuntimeHelpers.GetUninitializedObject(t);
                }
                foreach (FieldInfo f in SerializedFields(t))
                {
                    f.SetValue(inst, CopyValue(f.GetValue(v), map, depth + 1));
                }
                return inst;
            }
            return v;
        }
    }
}
