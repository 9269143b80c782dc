// Stand-in for the Unity engine (renderers, materials, shaders, textures, meshes, lights,
// particles, fonts, Graphics, QualitySettings, Gizmos): nothing is drawn; each object keeps the
// values set on it and answers defaults. A renderer without a material answers a blank one
// (missing art).
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode
    {
        Off = 0,
        On = 1,
        TwoSided = 2,
        ShadowsOnly = 3,
    }
}

namespace UnityEngine
{
    using UnityEngine.Rendering;

    public class Shader : Object
    {
        /// <summary>A shader by name; shaders are engine assets, a blank one answers.</summary>
        public static Shader Find(string name)
        {
            // Any name, even one that names no shader, yields a new blank shader here; Unity's
            // Shader.Find returns null for a name it cannot find.
            Shader s = new Shader();
            s.name = name;
            return s;
        }
    }

    public class Material : Object
    {
        Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
        Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        Dictionary<string, Vector4> m_Vectors = new Dictionary<string, Vector4>();
        Dictionary<string, Vector2> m_Offsets = new Dictionary<string, Vector2>();
        Dictionary<string, Vector2> m_Scales = new Dictionary<string, Vector2>();

        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            m_Textures = new Dictionary<string, Texture>(source.m_Textures);
            m_Colors = new Dictionary<string, Color>(source.m_Colors);
            m_Floats = new Dictionary<string, float>(source.m_Floats);
            m_Vectors = new Dictionary<string, Vector4>(source.m_Vectors);
            m_Offsets = new Dictionary<string, Vector2>(source.m_Offsets);
            m_Scales = new Dictionary<string, Vector2>(source.m_Scales);
        }

        internal override Object ShallowCopy() { return new Material(this); }

        public Shader shader { get; set; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return Get(m_Offsets, "_MainTex", Vector2.zero); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return Get(m_Scales, "_MainTex", Vector2.one); } set { SetTextureScale("_MainTex", value); } }

        static T Get<T>(Dictionary<string, T> d, string key, T fallback)
        {
            return d.TryGetValue(key, out T v) ? v : fallback;
        }

        /// <summary>The shader is not known here: a property answers whether a value was set for it, or a common one.</summary>
        public bool HasProperty(string propertyName)
        {
            return propertyName == "_Color" || propertyName == "_MainTex"
                || m_Textures.ContainsKey(propertyName) || m_Colors.ContainsKey(propertyName)
                || m_Floats.ContainsKey(propertyName) || m_Vectors.ContainsKey(propertyName);
        }

        public Color GetColor(string propertyName) { return Get(m_Colors, propertyName, Color.white); }
        public void SetColor(string propertyName, Color color) { m_Colors[propertyName] = color; }
        public Texture GetTexture(string propertyName) { return Get(m_Textures, propertyName, null); }
        public void SetTexture(string propertyName, Texture texture) { m_Textures[propertyName] = texture; }
        public float GetFloat(string propertyName) { return Get(m_Floats, propertyName, 0f); }
        public void SetFloat(string propertyName, float value) { m_Floats[propertyName] = value; }
        public void SetVector(string propertyName, Vector4 vector) { m_Vectors[propertyName] = vector; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { m_Offsets[propertyName] = offset; }
        public void SetTextureScale(string propertyName, Vector2 scale) { m_Scales[propertyName] = scale; }
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1,
    }

    public enum TextureFormat
    {
        Alpha8 = 1,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
    }

    public class Texture : Object
    {
        internal int m_Width, m_Height;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        Color32[] m_Pixels;

        internal Texture2D() { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            m_Width = width;
            m_Height = height;
            this.format = format;
        }

        public TextureFormat format { get; private set; }

        Color32[] Pixels
        {
            get
            {
                int n = Math.Max(0, m_Width * m_Height);
                if (m_Pixels == null || m_Pixels.Length != n) m_Pixels = new Color32[n];
                return m_Pixels;
            }
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) Pixels[y * m_Width + x] = color;
        }

        public void SetPixels32(Color32[] colors)
        {
            Color32[] px = Pixels;
            Array.Copy(colors, px, Math.Min(colors.Length, px.Length));
        }

        public void Apply() { }

        /// <summary>Nothing is read back from the screen (nothing is drawn).</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        /// <summary>Takes the size from a PNG or JPEG image's header; false for other data.</summary>
        public bool LoadImage(byte[] data)
        {
            int w, h;
            if (!ImageSize(data, out w, out h)) return false;
            m_Width = w;
            m_Height = h;
            // Only the size is taken. Dropping the pixel array makes the next access build a
            // zeroed one, and format stays as it was, whereas Unity decodes the pixels and
            // switches the format to RGB24 for JPEG or ARGB32 for PNG.
            m_Pixels = null;
            return true;
        }

        static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null || d.Length < 24) return false;
            if (d[0] == 0x89 && d[1] == 0x50 && d[2] == 0x4E && d[3] == 0x47)
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            m_Width = width;
            m_Height = height;
        }

        public static RenderTexture active { get; set; }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            // Each call makes a new texture and ReleaseTemporary does nothing, whereas Unity keeps
            // a pool and hands back released textures.
            return new RenderTexture(width, height, depthBuffer);
        }

        public static void ReleaseTemporary(RenderTexture temp) { }
        public void DiscardContents() { }
        public void Release() { }
    }

    public class Sprite : Object
    {
    }

    public class Font : Object
    {
        public string[] fontNames { get; set; } = new string[0];
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
    }

    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3,
    }

    public struct BoneWeight
    {
        public int boneIndex0 { get; set; }
        public int boneIndex1 { get; set; }
        public int boneIndex2 { get; set; }
        public int boneIndex3 { get; set; }
        public float weight0 { get; set; }
        public float weight1 { get; set; }
        public float weight2 { get; set; }
        public float weight3 { get; set; }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed class Mesh : Object
    {
        public Mesh() { }

        public Vector3[] vertices { get; set; } = new Vector3[0];
        /// <summary>
        /// Setting triangles neither checks that indices point at existing vertices nor
        /// recalculates bounds; Unity does both.
        /// </summary>
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Vector2[] uv3 { get; set; } = new Vector2[0];
        public Vector2[] uv4 { get; set; } = new Vector2[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public Bounds bounds { get; set; }
        /// <summary>
        /// Always true, whereas Unity answers false for a mesh imported without read/write access.
        /// </summary>
        public bool isReadable { get { return true; } }
        public int vertexCount { get { return vertices.Length; } }

        public void Optimize() { }

        /// <summary>Joins the meshes' vertices (moved by each instance's matrix if useMatrices) and triangles.</summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            List<Vector3> verts = new List<Vector3>();
            List<int> tris = new List<int>();
            List<Vector2> uvs = new List<Vector2>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int offset = verts.Count;
                foreach (Vector3 v in ci.mesh.vertices) verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                foreach (int t in ci.mesh.triangles) tris.Add(t + offset);
                Vector2[] u = ci.mesh.uv;
                for (int i = 0; i < ci.mesh.vertices.Length; i++) uvs.Add(i < u.Length ? u[i] : Vector2.zero);
            }
            vertices = verts.ToArray();
            triangles = tris.ToArray();
            uv = uvs.ToArray();
        }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        /// <summary>The filter's mesh; a blank one is made when there is none (missing art).</summary>
        public Mesh mesh
        {
            get
            {
                // The shared mesh itself is returned, whereas Unity's mesh getter gives a
                // per-filter copy on first access, so edits here reach every user of the shared
                // mesh.
                if (sharedMesh == null) sharedMesh = new Mesh();
                return sharedMesh;
            }
            set { sharedMesh = value; }
        }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];

        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public bool useLightProbes { get; set; } = true;
        public bool isPartOfStaticBatch { get; internal set; }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                else m_Materials = (Material[])m_Materials.Clone();
                m_Materials[0] = value;
            }
        }

        /// <summary>The renderer's material; a blank one when it has none (missing art).</summary>
        public Material material
        {
            get
            {
                // Returns the shared material, not a per-renderer copy as in Unity, so setting a
                // color here changes every renderer that shares it.
                if (sharedMaterial == null) sharedMaterial = new Material(Shader.Find("Standard"));
                return sharedMaterial;
            }
            set { sharedMaterial = value; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        public Material[] materials
        {
            get
            {
                // The array is copied but its materials are the shared ones, unlike Unity, which
                // gives this renderer its own copies.
                if (m_Materials.Length == 0) sharedMaterial = material;
                return (Material[])m_Materials.Clone();
            }
            set { sharedMaterials = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public enum SkinQuality
    {
        Auto = 0,
        Bone1 = 1,
        Bone2 = 2,
        Bone4 = 4,
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Bounds localBounds { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }

        /// <summary>Copies the shared mesh (no skinning: nothing is animated).</summary>
        public void BakeMesh(Mesh mesh)
        {
            if (sharedMesh == null) return;
            mesh.vertices = (Vector3[])sharedMesh.vertices.Clone();
            mesh.triangles = (int[])sharedMesh.triangles.Clone();
            mesh.uv = (Vector2[])sharedMesh.uv.Clone();
            mesh.normals = (Vector3[])sharedMesh.normals.Clone();
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[2];

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= m_Positions.Length) Array.Resize(ref m_Positions, index + 1);
            m_Positions[index] = position;
        }
    }

    public sealed class TrailRenderer : Renderer
    {
        public bool autodestruct { get; set; }
    }

    public enum LightType
    {
        Spot = 0,
        Directional = 1,
        Point = 2,
    }

    public enum LightShadows
    {
        None = 0,
        Hard = 1,
        Soft = 2,
    }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public LightShadows shadows { get; set; }
    }

    /// <summary>A particle system emits nothing; it is never alive.</summary>
    public sealed class ParticleSystem : Component
    {
        public bool enableEmission { get; set; } = true;
        public float emissionRate { get; set; } = 10f;
        public bool isPaused { get; private set; }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { isPaused = false; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { isPaused = false; }
        public void Pause() { isPaused = true; }
        public bool IsAlive() { return false; }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }

    public static class StaticBatchingUtility
    {
        /// <summary>Marks the renderers under the root as batched (nothing is drawn).</summary>
        public static void Combine(GameObject staticBatchRoot)
        {
            foreach (MeshRenderer r in staticBatchRoot.GetComponentsInChildren<MeshRenderer>(true)) r.isPartOfStaticBatch = true;
        }
    }

    public static class QualitySettings
    {
        public static float shadowDistance { get; set; } = 150f;
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}
