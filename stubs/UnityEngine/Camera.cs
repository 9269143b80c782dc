// Stand-in for the Unity engine (UnityEngine.Camera, GeometryUtility): cameras render nothing, but
// keep their settings, and their conversions between world, viewport and screen space compute
// from the camera's transform, field of view (or orthographic size) and the screen size.
using System;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4,
    }

    public enum RenderingPath
    {
        UsePlayerSettings = -1,
        VertexLit = 0,
        Forward = 1,
        DeferredLighting = 2,
        DeferredShading = 3,
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        /// <summary>The first enabled camera tagged "MainCamera" on an active object.</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (c.isActiveAndEnabled && c.gameObject.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        /// <summary>The camera being rendered: none, as nothing is rendered.</summary>
        public static Camera current { get { return null; } }

        public Rect pixelRect
        {
            get
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                Rect r = rect;
                return new Rect(r.x * w, r.y * h, r.width * w, r.height * h);
            }
            set
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
            }
        }

        /// <summary>
        /// This is private and read-only here, whereas Unity's Camera.aspect is public and
        /// settable. With a zero-height pixel rect it is 1.
        /// </summary>
        float aspect
        {
            get
            {
                Rect p = pixelRect;
                return p.height > 0f ? p.width / p.height : 1f;
            }
        }

        public void Render() { }

        /// <summary>World to camera space (camera looks down -z, as in Unity).</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Matrix4x4 flip = Matrix4x4.Scale(new Vector3(1f, 1f, -1f));
                return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
            }
        }

        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        Matrix4x4? m_Projection;

        /// <summary>Computed from the camera's settings unless a matrix was set.</summary>
        public Matrix4x4 projectionMatrix
        {
            set { m_Projection = value; }
            get
            {
                if (m_Projection.HasValue) return m_Projection.Value;
                if (orthographic)
                {
                    float h = orthographicSize, w = h * aspect;
                    return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
                }
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 view = worldToCameraMatrix.MultiplyPoint3x4(position);
            Matrix4x4 p = projectionMatrix;
            float x = p.m00 * view.x + p.m01 * view.y + p.m02 * view.z + p.m03;
            float y = p.m10 * view.x + p.m11 * view.y + p.m12 * view.z + p.m13;
            float w = p.m30 * view.x + p.m31 * view.y + p.m32 * view.z + p.m33;
            if (Math.Abs(w) < 1E-12f) w = 1E-12f;
            return new Vector3((x / w + 1f) * 0.5f, (y / w + 1f) * 0.5f, -view.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            Rect r = pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }

        /// <summary>position.z is the distance in front of the camera.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            // This point is built from fieldOfView or orthographicSize, not from projectionMatrix.
            // A matrix set on projectionMatrix therefore changes WorldToViewportPoint but not this
            // method, ScreenToWorldPoint or the rays built on it, unlike Unity, which uses the
            // camera's actual projection for both directions.
            float ndcX = position.x * 2f - 1f, ndcY = position.y * 2f - 1f, dist = position.z;
            Vector3 view;
            if (orthographic)
            {
                view = new Vector3(ndcX * orthographicSize * aspect, ndcY * orthographicSize, -dist);
            }
            else
            {
                float t = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
                view = new Vector3(ndcX * dist * t * aspect, ndcY * dist * t, -dist);
            }
            return cameraToWorldMatrix.MultiplyPoint3x4(view);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Rect r = pixelRect;
            float vx = r.width > 0f ? (position.x - r.x) / r.width : 0f;
            float vy = r.height > 0f ? (position.y - r.y) / r.height : 0f;
            return ViewportToWorldPoint(new Vector3(vx, vy, position.z));
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Rect r = pixelRect;
            float vx = r.width > 0f ? (position.x - r.x) / r.width : 0f;
            float vy = r.height > 0f ? (position.y - r.y) / r.height : 0f;
            return ViewportPointToRay(new Vector3(vx, vy, 0f));
        }
    }

    public static class GeometryUtility
    {
        /// <summary>The six planes (left, right, bottom, top, near, far) of the camera's view, facing inwards.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Matrix4x4 m = camera.projectionMatrix * camera.worldToCameraMatrix;
            Plane[] planes = new Plane[6];
            planes[0] = Make(m.m30 + m.m00, m.m31 + m.m01, m.m32 + m.m02, m.m33 + m.m03);
            planes[1] = Make(m.m30 - m.m00, m.m31 - m.m01, m.m32 - m.m02, m.m33 - m.m03);
            planes[2] = Make(m.m30 + m.m10, m.m31 + m.m11, m.m32 + m.m12, m.m33 + m.m13);
            planes[3] = Make(m.m30 - m.m10, m.m31 - m.m11, m.m32 - m.m12, m.m33 - m.m13);
            planes[4] = Make(m.m30 + m.m20, m.m31 + m.m21, m.m32 + m.m22, m.m33 + m.m23);
            planes[5] = Make(m.m30 - m.m20, m.m31 - m.m21, m.m32 - m.m22, m.m33 - m.m23);
            return planes;
        }

        static Plane Make(float a, float b, float c, float d)
        {
            float len = (float)Math.Sqrt(a * a + b * b + c * c);
            if (len < 1E-12f) len = 1f;
            return new Plane(new Vector3(a / len, b / len, c / len), d / len);
        }
    }
}
