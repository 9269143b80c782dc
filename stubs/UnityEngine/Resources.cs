// Stand-in for the Unity engine (UnityEngine.Resources, TextAsset, ScriptableObject): assets are
// read from the Resources/ folder beside the player (name.bytes, name.txt ... as TextAsset). An
// asset that is not on disk is missing art: a blank placeholder stands in for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        public TextAsset() : this(new byte[0]) { }

        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }

        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
    }

    public static class Resources
    {
        static readonly string[] s_TextExtensions = { ".bytes", ".txt", ".json", ".xml", ".csv", ".html", ".htm", ".yaml" };
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();
        internal static readonly Dictionary<string, Type[]> s_PrefabRoots = new Dictionary<string, Type[]>();
        internal static readonly Dictionary<string, Action<GameObject>> s_PrefabParts = new Dictionary<string, Action<GameObject>>();
        static string s_Root;

        /// <summary>The folder assets are read from; by default Resources/ beside the player.</summary>
        internal static string Root
        {
            get { return s_Root ?? Path.Combine(AppContext.BaseDirectory, "Resources"); }
            set
            {
                s_Root = value;
                s_Loaded.Clear();
            }
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        /// <summary>The asset at path (relative to Resources/, no extension), loaded once and shared.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            string key = (type == typeof(Object) ? typeof(GameObject) : type).FullName + "|" + path;
            if (s_Loaded.TryGetValue(key, out Object cached) && cached) return cached;
            Object asset = FromDisk(path, type) ?? Placeholders.ForMissing(path, type);
            if (asset != null) s_Loaded[key] = asset;
            return asset;
        }

        internal static void RegisterPrefab(string path, Type[] components)
        {
            s_PrefabRoots[path] = components;
            s_Loaded.Clear();
        }

        internal static void RegisterPrefabParts(string path, Action<GameObject> parts)
        {
            s_PrefabParts[path] = parts;
            s_Loaded.Clear();
        }

        static Object FromDisk(string path, Type type)
        {
            if (!type.IsAssignableFrom(typeof(TextAsset))) return null;
            foreach (string ext in s_TextExtensions)
            {
                string file = Path.Combine(Root, path + ext);
                if (File.Exists(file))
                {
                    TextAsset t = new TextAsset(File.ReadAllBytes(file));
                    t.name = Path.GetFileName(path);
                    return t;
                }
            }
            return null;
        }

        /// <summary>Completes at once: nothing is held that could be unloaded.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }
    }

    /// <summary>
    /// Blank placeholders for missing art. A placeholder prefab answers GetComponent for a component
    /// it lacks by adding it (and what [RequireComponent] adds with it), with the component's
    /// serialized reference fields (GameObject or component types) filled as Unity's loader would
    /// from a saved prefab: a component that the object or one of its ancestors in the prefab
    /// already carries is pointed at, else a blank child object carrying it is made; lists and
    /// arrays of them hold three blank children (of an abstract type: a panel of each kind); a mesh
    /// filter holds a blank mesh, a shader or material field a blank shader or material, an
    /// animation a blank state for its clip.
    /// </summary>
    internal static class Placeholders
    {
        // How many levels of components the blank children carry below the component asked for.
        const int MaxDepth = 2;
        // How many blank children a list or array of references holds.
        const int ListLength = 3;

        internal static Object ForMissing(string path, Type type)
        {
            string name = Path.GetFileName(path);
            if (type == typeof(TextAsset)) return null;
            if (type == typeof(Object) || type == typeof(GameObject))
            {
                return Prefab(path);
            }
            if (typeof(Component).IsAssignableFrom(type))
            {
                return Prefab(path).GetComponent(type);
            }
            if (type.IsAbstract) return null;
            Object asset;
            try
            {
                asset = (Object)Activator.CreateInstance(type, true);
            }
            catch (Exception)
            {
                return null;
            }
            asset.name = name;
            if (asset is ScriptableObject) FillAssetFields(asset);
            return asset;
        }

        static GameObject Prefab(string path)
        {
            GameObject go = new GameObject(Path.GetFileName(path), true);
            go.m_IsPlaceholder = true;
            if (Resources.s_PrefabRoots.TryGetValue(path, out Type[] components))
            {
                foreach (Type type in components) go.GetComponent(type);
            }
            if (Resources.s_PrefabParts.TryGetValue(path, out Action<GameObject> parts)) parts(go);
            return go;
        }

        static bool CanAdd(Type type)
        {
            // The game's pools mark the instances they make with a PooledObject; a saved prefab holds
            // none, and code asks for it to learn whether an object is pooled (else it is destroyed).
            return typeof(Component).IsAssignableFrom(type) && type != typeof(Transform) && type.Name != "PooledObject" && !type.IsAbstract
                && !type.IsInterface && !type.ContainsGenericParameters
                && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
        }

        /// <summary>
        /// GetComponent on a placeholder that lacks the component: it is added, filled, then woken. A
        /// blank child keeps its depth, so the blank tree stays as deep as MaxDepth allows.
        /// </summary>
        internal static Component Answer(GameObject go, Type type)
        {
            // One part is one component of its kind: a part that is already another of the kind
            // (another dialog, another widget: a class below the engine's that both derive from) is not this one.
            for (Type kind = type.BaseType; kind != null && !Cloner.IsEngineBase(kind); kind = kind.BaseType)
            {
                if (go.m_Components.Exists(c => kind.IsAssignableFrom(c.GetType()) && !c.GetType().IsAssignableFrom(type))) return null;
            }
            // The code that asks for a component uses its parts: it has them one level past the limit.
            return Answer(go, type, go.m_PlaceholderDepth, MaxDepth + 1);
        }

        static Component Answer(GameObject go, Type type, int depth, int limit = MaxDepth)
        {
            if (!CanAdd(type)) return null;
            // One part of a saved prefab is one component, which answers for its base types too: a
            // blank one added when code asked for a base type first was this one, seen through it.
            Component seen = go.m_Components.Find(c => !(c is Transform) && !Cloner.IsEngineBase(c.GetType()) && c.GetType().IsAssignableFrom(type));
            return Engine.AddComponent(go, type, c =>
            {
                if (seen != null) TakeOver(seen, c);
                Fill(c, depth, limit);
            });
        }

        /// <summary>
        /// The new component takes the blank one's place: its values, and the references the scene's
        /// components hold to it (fields, lists and arrays); the blank one is destroyed.
        /// </summary>
        static void TakeOver(Component blank, Component c)
        {
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Type seen = blank.GetType();
            for (Type t = seen; !Cloner.IsEngineBase(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(fields)) f.SetValue(c, f.GetValue(blank));
            }
            if (blank is Behaviour b) ((Behaviour)c).m_Enabled = b.m_Enabled;
            foreach (GameObject go in Engine.LiveObjects())
            {
                foreach (Component holder in go.m_Components)
                {
                    for (Type t = holder.GetType(); !Cloner.IsEngineBase(t); t = t.BaseType)
                    {
                        foreach (FieldInfo f in t.GetFields(fields))
                        {
                            Type ft = f.FieldType, element = ft.IsArray ? ft.GetElementType()
                                : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
                            if (element != null && element.IsAssignableFrom(seen) && f.GetValue(holder) is IList list)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (ReferenceEquals(list[i], blank)) list[i] = c;
                                }
                            }
                            else if (element == null && ft.IsAssignableFrom(seen) && ReferenceEquals(f.GetValue(holder), blank))
                            {
                                f.SetValue(holder, c);
                            }
                        }
                    }
                }
            }
            Engine.DestroyNow(blank);
        }

        static bool Fillable(Type type, int depth, int limit)
        {
            return type == typeof(GameObject) || type == typeof(Transform) || ((depth < limit || Leaf(type)) && CanAdd(type));
        }

        static readonly Dictionary<Type, bool> s_Leaves = new Dictionary<Type, bool>();

        /// <summary>
        /// A component that refers to no other part (no GameObject or component field), such as a
        /// label: it adds nothing below it, so it is filled past the depth that bounds the tree.
        /// </summary>
        static bool Leaf(Type type)
        {
            if (!s_Leaves.TryGetValue(type, out bool leaf))
            {
                s_Leaves[type] = leaf = !Cloner.SerializedFields(type).Any(f =>
                {
                    Type ft = f.FieldType.IsArray ? f.FieldType.GetElementType()
                        : f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>) ? f.FieldType.GetGenericArguments()[0] : f.FieldType;
                    return ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft);
                });
            }
            return leaf;
        }

        static void Fill(Component c, int depth, int limit = MaxDepth)
        {
            // A mesh filter of the missing art holds a blank mesh.
            if (c is MeshFilter filter && filter.sharedMesh == null) filter.sharedMesh = new Mesh();
            // An animation of the missing art holds the state of its clip: a blank one.
            if (c is Animation animation && !animation.GetEnumerator().MoveNext()) animation.AddClip(null, c.gameObject.name);
            foreach (FieldInfo f in Cloner.SerializedFields(c.GetType()))
            {
                Type ft = f.FieldType;
                Type element = ft.IsArray ? ft.GetElementType()
                    : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
                if (element != null)
                {
                    if (!typeof(Object).IsAssignableFrom(element) || (f.GetValue(c) is IList current && current.Count > 0)) continue;
                    List<Type> kinds = element.IsAbstract && depth < limit ? Kinds(element) : null;
                    int n = kinds != null ? kinds.Count : Fillable(element, depth, limit) ? ListLength : 0;
                    IList list = ft.IsArray ? Array.CreateInstance(element, n) : (IList)Activator.CreateInstance(ft);
                    for (int i = 0; i < n; i++)
                    {
                        // A panel of an abstract-typed list is a whole one: filled from the depth of the list's owner.
                        Object part = kinds != null ? Part(c, f.Name + i, kinds[i], depth - 1) : Part(c, f.Name + i, element, depth);
                        if (ft.IsArray) list[i] = part;
                        else list.Add(part);
                    }
                    f.SetValue(c, list);
                    continue;
                }
                if (ft == typeof(Shader) || ft == typeof(Material))
                {
                    // A shader or material the saved prefab names: a blank one of the missing art.
                    if (!(f.GetValue(c) is Object art && art)) f.SetValue(c, ft == typeof(Shader) ? Shader.Find(f.Name) : new Material(Shader.Find(f.Name)));
                    continue;
                }
                // A part the saved prefab names (registered at its path in the prefab) gives a field
                // of an abstract type its components.
                Type[] named = ft.IsAbstract && depth < limit ? Named(c.gameObject, f.Name) : null;
                Type given = named != null ? Array.Find(named, t => ft.IsAssignableFrom(t) && CanAdd(t)) : null;
                if (given == null && !Fillable(ft, depth, limit)) continue;
                if (f.GetValue(c) is Object value && value) continue;
                f.SetValue(c, Own(c.gameObject, given ?? ft) ?? Part(c, f.Name, given ?? ft, depth, named));
            }
        }

        /// <summary>
        /// The parts a list of an abstract component type holds, as a saved prefab lists its
        /// panels: one of each component type of its assembly that derives from it, by name.
        /// </summary>
        static List<Type> Kinds(Type element)
        {
            return element.Assembly.GetTypes().Where(t => element.IsAssignableFrom(t) && CanAdd(t))
                .OrderBy(t => t.Name, StringComparer.Ordinal).ToList();
        }

        /// <summary>The components registered for the blank child name under go, by its path from the prefab's root.</summary>
        static Type[] Named(GameObject go, string name)
        {
            string path = name;
            for (Transform t = go.transform; t != null; t = t.m_Parent)
            {
                path = t.m_GameObject.name.Replace("(Clone)", "") + "/" + path;
                if (!t.m_GameObject.m_IsPlaceholder || t.m_GameObject.m_PlaceholderDepth == 0) break;
            }
            Type[] components;
            return Resources.s_PrefabRoots.TryGetValue(path, out components) ? components : null;
        }

        /// <summary>A component of the type on the object or its ancestors up to the prefab's root, as a prefab's reference to its own part.</summary>
        static Component Own(GameObject go, Type type)
        {
            if (!typeof(Component).IsAssignableFrom(type) || type == typeof(Transform)) return null;
            for (Transform t = go.transform; t != null; t = t.m_Parent)
            {
                foreach (Component c in t.m_GameObject.m_Components)
                {
                    if (type.IsInstanceOfType(c)) return c;
                }
                if (!t.m_GameObject.m_IsPlaceholder || t.m_GameObject.m_PlaceholderDepth == 0) break;
            }
            return null;
        }

        /// <summary>A blank child object named for the field, carrying what the reference's type asks for.</summary>
        static Object Part(Component c, string name, Type type, int depth, Type[] named = null)
        {
            // A field named as a prefab refers to a prefab asset of its own, as the saved prefab's
            // reference does: not a part of the tree, so it neither runs nor is copied with it.
            bool prefab = name.EndsWith("Prefab", StringComparison.OrdinalIgnoreCase);
            GameObject child = new GameObject(name, prefab || c.gameObject.m_IsAsset);
            child.m_IsPlaceholder = true;
            child.m_PlaceholderDepth = depth + 1;
            if (!prefab) child.transform.SetParent(c.transform, false);
            if (type == typeof(GameObject)) return child;
            if (type == typeof(Transform)) return child.transform;
            // The other components the saved prefab names come first, for the asked one to refer to.
            foreach (Type other in named ?? Type.EmptyTypes)
            {
                if (other != type) Answer(child, other, depth + 1);
            }
            return Answer(child, type, depth + 1);
        }

        /// <summary>
        /// A blank child instantiated as a prefab (the copy, before it wakes) is filled from its own
        /// root again: depths count from the copy, and the fields left blank for depth are filled.
        /// </summary>
        internal static void Refill(GameObject root)
        {
            int from = root.m_PlaceholderDepth;
            List<GameObject> tree = new List<GameObject>();
            Collect(root, tree);
            foreach (GameObject go in tree) go.m_PlaceholderDepth = Math.Max(0, go.m_PlaceholderDepth - from);
            foreach (GameObject go in tree)
            {
                if (!go.m_IsPlaceholder) continue;
                foreach (Component c in go.m_Components.ToArray())
                {
                    if (!(c is Transform)) Fill(c, go.m_PlaceholderDepth);
                }
            }
        }

        internal static void Collect(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform child in go.transform.m_Children) Collect(child.m_GameObject, list);
        }

        /// <summary>A placeholder ScriptableObject's object fields point at blank placeholder prefabs named as the asset.</summary>
        static void FillAssetFields(Object asset)
        {
            foreach (FieldInfo f in Cloner.SerializedFields(asset.GetType()))
            {
                Type ft = f.FieldType;
                if (f.GetValue(asset) != null) continue;
                if (ft == typeof(Object) || ft == typeof(GameObject)) f.SetValue(asset, Prefab(asset.name));
                else if (CanAdd(ft)) f.SetValue(asset, Prefab(asset.name).GetComponent(ft));
            }
        }
    }
}
