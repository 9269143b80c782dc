/*
 * Shows a separate 3D scene, seen through its own camera, inside an NGUI widget. Init finds or
 * builds a content handle holding that camera and an object container, and detaches it to the
 * scene root; the widget then turns it on, off and destroys it along with itself. Setup places an
 * object in the container. In viewport mode OnRenderObject renders the camera straight into the
 * widget's on-screen rectangle while the UI camera draws. In texture mode LateUpdate renders into
 * a temporary RenderTexture shown by a child UITexture, only when something may have changed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class SAUICameraWidget : UIWidget
{
    private const string COLOR_PROPERTY_NAME = "_Color";

    [SerializeField]
    public SACameraWidgetContentHandle contentPrefab;
    public SACameraWidgetContentHandle content;

    [SerializeField]
    private GameObject innerScene;
    [SerializeField]
    private Camera renderCamera;
    [SerializeField]
    private GameObject objectContainer;

    [SerializeField]
    private bool textureRenderMode;
    [SerializeField]
    public bool ContinuousRenderToTextureOverride;

    public Camera RenderCamera
    {
        get {
            return content.renderCamera;
        }
    }

    /// <summary>
    /// Static, so it sets the render-texture size multiplier for every widget at once.
    /// </summary>
    public static int TEXTURE_SCALE = 1;

    /// <summary>
    /// The setter rebuilds only on an actual change; Start applies the serialized value once.
    /// </summary>
    public bool TextureRenderMode
    {
        get {
            return textureRenderMode;
        }

        set {
            if (value != textureRenderMode)
            {
                textureRenderMode = value;

                UpdateRenderMode();
            }
        }
    }

    private RenderTexture renderTexture;
    private UITexture uiTexture;

    private Animator[] containedAnimators;
    private Animation[] containedAnimations;

    protected override void Awake()
    {
        base.Awake();

        Init();
    }

    /// <summary>
    /// Three cases: an existing content is kept; otherwise one is instantiated from contentPrefab;
    /// otherwise one is built on innerScene or the render camera's object. The container falls back
    /// from objectContainer to innerScene to the camera object. With none of these set, content
    /// stays null.
    /// </summary>
    private void Init()
    {
        if (!content && contentPrefab)
        {
            content = Instantiate(contentPrefab.gameObject).GetComponent<SACameraWidgetContentHandle>();
        }
        else if (innerScene || renderCamera)
        {
            content = NGUITools.AddMissingComponent<SACameraWidgetContentHandle>(innerScene != null ? innerScene : renderCamera.gameObject);

            content.renderCamera = renderCamera;
            content.objectContainer = objectContainer != null ? objectContainer : innerScene != null ? innerScene : renderCamera.gameObject;
        }

        // SetParent with false keeps the local values, so the content's local position and
        // rotation become its world ones.
        if (content)
        {
            // move content renderer to root of scene
            content.gameObject.transform.SetParent(null, false);
        }
    }

    public bool IsClipped { get; private set; }

    protected void Start()
    {
        base.Start();

        UpdateRenderMode();
    }

    protected override void OnInit()
    {
        base.OnInit();
    }

    /// <summary>
    /// Content sits outside this widget's hierarchy, so its active state and lifetime are driven by
    /// hand here, in OnDisable and in OnDestroy.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();

        if (content)
        {
            content.gameObject.SetActive(true);
        }
    }

    protected override void OnDisable()
    {
        if (content)
        {
            content.gameObject.SetActive(false);
        }

        base.OnDisable();
    }

    protected void OnDestroy()
    {
        if (content)
        {
            Destroy(content.gameObject);
        }
    }

    /// <summary>
    /// Replaces whatever is in the container. A scale of 0 means unit scale, while 2 gives (2, 2,
    /// 2). Renderer layers are set to the content's layer, and materials with _Color are collected
    /// so DoRender can drive their alpha. The animators and animations found here decide whether
    /// texture mode keeps re-rendering.
    /// </summary>
    public void Setup(GameObject gameObject, float scale)
    {
        if (!content)
        {
            Init();
        }

        GameObjectUtils.DestroyChildren(content.objectContainer, false);

        gameObject.transform.parent = content.objectContainer.transform;
        gameObject.transform.localRotation = Quaternion.identity;
        gameObject.transform.localPosition = Vector3.zero;
        if (scale != 0) {
            gameObject.transform.localScale = new Vector3(scale, scale, scale);
        } else {
            gameObject.transform.localScale = Vector3.one;
        }        

        materialsWithColor.Clear();

        // Set all gameobjects of rendered object to be on the same layer as the UI (in order to be rendered by the ui camera)
        foreach (Renderer renderer in gameObject.GetComponentsInChildren<Renderer>())
        {
            renderer.gameObject.layer = content.gameObject.layer;

            foreach (Material mat in renderer.materials)
            {
                if (mat.HasProperty(COLOR_PROPERTY_NAME))
                {
                    materialsWithColor.Add(mat);
                }
            }
        }

        containedAnimators = gameObject.GetComponentsInChildren<Animator>();
        containedAnimations = gameObject.GetComponentsInChildren<Animation>();

        needsRender = true;
    }

    private void UpdateRenderMode()
    {
        if (textureRenderMode)
        {
            SetupRenderTextureMode();
        }
        else
        {
            SetupViewportMode();
        }
    }

    private void SetupRenderTextureMode()
    {
        CreateTargetUITexture();

        EnsureRenderTexture();

        needsRender = true;
    }

    /// <summary>
    /// Created once and anchored with relative 0 and 1 on each side, so it stretches over the whole
    /// widget and draws at the widget's depth.
    /// </summary>
    private void CreateTargetUITexture()
    {
        if (!uiTexture)
        {
            uiTexture = new GameObject("camera texture", typeof (UITexture)).GetComponent<UITexture>();
            uiTexture.transform.parent = transform;
            uiTexture.transform.localScale = Vector3.one;
            uiTexture.transform.localPosition = Vector3.zero;
            uiTexture.transform.localRotation = Quaternion.identity;
            uiTexture.width = width;
            uiTexture.height = height;
            uiTexture.leftAnchor.Set(transform, 0f, 0f);
            uiTexture.rightAnchor.Set(transform, 1f, 0f);
            uiTexture.bottomAnchor.Set(transform, 0f, 0f);
            uiTexture.topAnchor.Set(transform, 1f, 0f);
            uiTexture.depth = depth;
        }
    }

    /// <summary>
    /// Changes render mode to draw during OnRenderObject by the parent UI camera, so it can be interlaced with UI elements. 
    /// </summary>
    private void SetupViewportMode()
    {
        // Leaving texture mode removes the UITexture and returns the render texture to the
        // temporary pool, so switching back rebuilds both.
        if (uiTexture)
        {
            GameObjectUtils.Destroy(uiTexture.gameObject);
        }

        if (renderTexture)
        {
            RenderTexture.ReleaseTemporary(renderTexture);
            renderTexture = null;
        }
    }

    private bool needsRender = true;

    private void LateUpdate()
    {
        if (TextureRenderMode && uiTexture)
        {
            // A static scene is rendered once after Setup or a mode change; it keeps rendering
            // every frame only while forced, while an Animator is enabled or while an Animation is
            // playing.
            if (needsRender || ContinuousRenderToTextureOverride || (containedAnimators != null && Array.Exists(containedAnimators, a => a.enabled)) || (containedAnimations != null && Array.Exists(containedAnimations, a => a.enabled && a.isPlaying)))
            {
                EnsureRenderTexture();

                SnapshotToRenderTexture(renderTexture);

                needsRender = false;
            }
        }
    }

    /// <summary>
    /// Size is the widget size times TEXTURE_SCALE, for example 200 by 100 at scale 1 gives 200 by
    /// 100 with a 16-bit depth buffer. A new texture is taken only when the size changes, and the
    /// old one goes back to the pool first. It expects uiTexture to exist already.
    /// </summary>
    private void EnsureRenderTexture()
    {
        var textureWidth = width * TEXTURE_SCALE;
        var textureHeight = height * TEXTURE_SCALE;

        if (renderTexture == null || renderTexture.width != textureWidth || renderTexture.height != textureHeight)
        {
            if (renderTexture != null)
            {
                RenderTexture.ReleaseTemporary(renderTexture);
            }

            // create rendertexture
            renderTexture = RenderTexture.GetTemporary(textureWidth, textureHeight, 16);

            // make sure ui texture is sized
            NGUITools.AddMissingComponent<AutoReleaseUITexture>(uiTexture.gameObject).Set(renderTexture);


        }
    }

    private readonly List<Material> materialsWithColor = new List<Material>();

    private float previousFieldOfView = float.MinValue, previousNearClipPlane = float.MinValue;

    public void OnRenderObject()
    {
        if (TextureRenderMode)
        {
            return;
        }

        // This callback runs for every camera, so the check below restricts drawing to the UI
        // camera's pass.
        var camera = RootUI.Instance.Camera.cachedCamera;

        // A lot more testing will be needed to be confident the logic is robust.
        if (content.renderCamera && Camera.current == camera)
        {
            var v = NGUIMath.CalculateAbsoluteWidgetBounds(transform);

            // get ndc coordinates of min and max
            Vector3 min = camera.WorldToScreenPoint(v.min);
            Vector3 max = camera.WorldToScreenPoint(v.max);

            Vector3 center = camera.WorldToScreenPoint(v.center);

            Rect cameraRootRect = Camera.current.pixelRect;
                
            // Overlap test of the widget's screen bounds against the camera's pixel rectangle; a
            // widget fully off screen is marked clipped and skipped.
            bool shouldRenderWidget = min.x < cameraRootRect.xMax && max.x >= cameraRootRect.xMin && min.y < cameraRootRect.yMax && max.y >= cameraRootRect.yMin;

            IsClipped = !shouldRenderWidget;

            if (shouldRenderWidget)
            {
                ClipMinMax(ref min, ref max, cameraRootRect.min, cameraRootRect.max);
            }

            // traverse widget hierarchy to see if we're clipped
            for (Transform t = transform; t != null && shouldRenderWidget; t = t.parent)
            {
                UIPanel panel = t.GetComponent<UIPanel>();

                if (panel != null && panel.hasClipping)
                {
                    // The clip region's x and y are treated as its centre and z and w as its size,
                    // so its corners are the centre plus or minus half the size. Each clipping
                    // panel up the chain narrows min and max further, and an empty result stops
                    // the render.
                    Vector4 clipRegion = panel.finalClipRegion;
                    Vector3 halfPanelSize = new Vector3(clipRegion.z * 0.5f, clipRegion.w * 0.5f);

                    Vector3 panelMin = new Vector3(clipRegion.x, clipRegion.y);

                    Vector3 localMin = camera.WorldToScreenPoint(panel.transform.TransformPoint(panelMin - halfPanelSize));
                    Vector3 localMax = camera.WorldToScreenPoint(panel.transform.TransformPoint(panelMin + halfPanelSize));

                    ClipMinMax(ref min, ref max, localMin, localMax);

                    shouldRenderWidget = max.x > min.x && max.y > min.y;
                }
            }

            if (shouldRenderWidget)
            {
                Rect pixelRect = Rect.MinMaxRect(min.x, min.y, max.x, max.y);
                content.renderCamera.pixelRect = pixelRect;

                // Distances from the unclipped centre to the clipped edges give an off-centre
                // frustum. For example, with centre x 500, min 450 and max 600, left is 50 and
                // right is 100, so the visible part keeps the perspective of the whole widget.
                float left = center.x - min.x;
                float right = max.x - center.x;
                float top = max.y - center.y;
                float bottom = center.y - min.y;

                // Taken from the unclipped bounds, so clipping does not change the view scale.
                float pixelHeight = (camera.WorldToScreenPoint(v.max).y - camera.WorldToScreenPoint(v.min).y);

                DoRender(left, right, top, bottom, pixelHeight);
            }
        }
    }

    /// <summary>
    /// The pixel extents become near-plane units through viewScale before the projection is built.
    /// The container is moved onto the camera's first culled layer just for the render and then
    /// restored.
    /// </summary>
    private void DoRender(float left, float right, float top, float bottom, float height)
    {
        UpdateViewScale(height);

        // create the frustum matrix that renders the viewport
        content.renderCamera.projectionMatrix = CreateFrustumMatrix(-left * viewScale, right * viewScale, -bottom * viewScale, top * viewScale, content.renderCamera.nearClipPlane, content.renderCamera.farClipPlane);

        int oldObjectContainerLayer = -1;

        // set object container layer to that of the camera's inner layer
        if (content.objectContainer != null)
        {
            oldObjectContainerLayer = content.objectContainer.layer;
            NGUITools.SetLayer(content.objectContainer, GetALayer(content.renderCamera.cullingMask));
        }

        if (materialsWithColor.Count > 0)
        {
            float targetAlpha = CalculateFinalAlpha(Time.frameCount);

            foreach (Material m in materialsWithColor)
            {
                // Each collected material takes the widget colour with the alpha from the widget's
                // CalculateFinalAlpha for this frame, so the 3D content fades along with the UI.
                Color materialColor = color;
                materialColor.a = targetAlpha;
                m.color = materialColor;
            }
        }

        content.renderCamera.Render();

        if (content.objectContainer)
        {
            NGUITools.SetLayer(content.objectContainer, oldObjectContainerLayer);
        }
    }

    /// <summary>
    /// Saves the camera's target, rect, clear settings, background and rendering path, renders the
    /// full texture with a transparent clear and a frustum centred on it, then puts them all back.
    /// </summary>
    public void SnapshotToRenderTexture(RenderTexture renderTexture)
    {
        Color  oldBackgroundColor = content.renderCamera.backgroundColor;
        CameraClearFlags  oldClearFlags = content.renderCamera.clearFlags;
        RenderTexture oldTargetTexture = content.renderCamera.targetTexture;
        Rect oldRect = content.renderCamera.rect;

        RenderingPath oldPath = content.renderCamera.renderingPath;

        content.renderCamera.rect = Rect.MinMaxRect(0f, 0f, 1f, 1f);
        content.renderCamera.targetTexture = renderTexture;
        content.renderCamera.backgroundColor = new Color(0f, 0f, 0f, 0f);
        content.renderCamera.clearFlags = CameraClearFlags.Color;

        float left = renderTexture.width * 0.5f;
        float right = renderTexture.width * 0.5f;
        float top = renderTexture.height * 0.5f;
        float bottom = renderTexture.height * 0.5f;

        float height = renderTexture.height;

        DoRender(left, right, top, bottom, height);

        content.renderCamera.targetTexture = oldTargetTexture;
        content.renderCamera.backgroundColor = oldBackgroundColor;
        content.renderCamera.clearFlags = oldClearFlags;
        content.renderCamera.rect = oldRect;
        content.renderCamera.renderingPath = oldPath;
    }

    /// <summary>
    /// Returns the index of the lowest set bit, for example mask 8 (binary 1000) gives 3, and mask
    /// 0 gives -1.
    /// </summary>
    private int GetALayer(int value)
    {
        if (value == 0)
            return -1;

        int aLayer = 0;

        while ((value & 1) == 0)
        {
            value = value >> 1;
            ++aLayer;
        }

        return aLayer;
    }
    
    private float previousHeight;

    private float viewScale;

    /// <summary>
    /// Half the near-plane height is tan(fov / 2) times near; dividing by half the pixel height
    /// gives world units per pixel. For example, fov 60, near 0.3 and height 200 give 0.1732 / 100,
    /// or about 0.00173. The first call always computes because the cached fov and near start at
    /// float.MinValue.
    /// </summary>
    private void UpdateViewScale(float height)
    {
        if (content.renderCamera.fieldOfView != previousFieldOfView || content.renderCamera.nearClipPlane != previousNearClipPlane || height != previousHeight)
        {
            float halfWidth = Mathf.Tan(Mathf.Deg2Rad * content.renderCamera.fieldOfView * 0.5f) * content.renderCamera.nearClipPlane;
            viewScale = halfWidth / (height * 0.5f);

            previousFieldOfView = content.renderCamera.fieldOfView;
            previousNearClipPlane = content.renderCamera.nearClipPlane;
            previousHeight = height;
        }
    }

    /// <summary>
    /// Trims the widget rectangle to the clip rectangle on each axis and marks the widget clipped
    /// whenever an edge moves.
    /// </summary>
    private void ClipMinMax(ref Vector3 widgetMin, ref Vector3 widgetMax, Vector2 clipMin, Vector2 clipMax)
    {
        if (widgetMin.x < clipMin.x)
        {
            widgetMin.x = clipMin.x;
            IsClipped = true;
        }
        if (widgetMax.x > clipMax.x)
        {
            widgetMax.x = clipMax.x;
            IsClipped = true;
        }

        if (widgetMin.y < clipMin.y)
        {
            widgetMin.y = clipMin.y;
            IsClipped = true;
        }
        if (widgetMax.y > clipMax.y)
        {
            widgetMax.y = clipMax.y;
            IsClipped = true;
        }
    }

    // standard OpenGL perspective frustum projection matrix
    private static Matrix4x4 CreateFrustumMatrix(float left, float right, float bottom, float top, float near, float far)
    {
        // With a symmetric frustum, where left is minus right, X and Y are 0; an off-centre
        // viewport shifts them so the projection is skewed.
        float X = (right + left) / (right - left);
        float Y = (top + bottom) / (top - bottom);
        float Z = -(far + near) / (far - near);
        float W = -2.0f * far * near / (far - near);

        var glProj = new Matrix4x4();

        glProj.m00 = 2f * near / (right - left);
        glProj.m11 = 2f * near / (top - bottom);
        glProj.m02 = X;
        glProj.m12 = Y;
        glProj.m22 = Z;
        glProj.m32 = -1;
        glProj.m23 = W;
        glProj.m33 = 0;

        return glProj;
    }
}
