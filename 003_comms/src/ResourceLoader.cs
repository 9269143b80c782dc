/*
 * Resolves asset ids to loaded Unity objects and pushes them into NGUI sprites, UI textures,
 * materials and instantiated prefabs. An id is first looked up as a UnityAsset in the config. Core
 * assets then resolve to ResourceLink objects under the Managed folder in Resources, and other
 * assets resolve through the BundleLoader. A link holds a sprite in an atlas, a plain resource, or
 * raw jpeg bytes; the bytes are decoded to a Texture2D and reference-counted in the shared
 * ResourcePool, so callers must hand such results back through Release. The async paths first
 * yield on loading the asset's bundle when it is not core, then load synchronously through
 * LoadInternal. A per-frame counter, reset in Update, limits slow loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

[ExecuteInEditMode] // Used in editor to instantiate couple resource related scripts
[RequireComponent(typeof(BundleLoader))]
public sealed class ResourceLoader : MonoBehaviour
{

    /// <summary>
    /// Prefix for every Resources.Load of a link, built as "Managed/" + LOD-formatted bundle name +
    /// "/" + asset id.
    /// </summary>
    public const string MANAGED_PATH = "Managed/";
    /// <summary>
    /// Bundle name used when an id is missing from the baked config, both in LoadInternal and
    /// TryGetResName.
    /// </summary>
    public const string LEGACY_CORE_ID = "extra";


    /// <summary>
    /// Raised with the id each time LoadInternal produces a non-null result, including pool hits
    /// and unmanaged loads.
    /// </summary>
    public static event Action<string> OnLoaded;
    public static event Action<int> OnLevelLoaded;
    
    private static ResourceLoader instance;
    public static ResourceLoader Instance
    {
        get 
        {
            // Created lazily on first access; only this getter sets the field and only OnDestroy
            // clears it.
            if (instance == null) instance = AppUtils.GetOrCreateStaticGameObject<ResourceLoader>("ResourceLoader");
            return instance;
        }
    }

    /// <summary>
    /// Lets teardown code check for the loader without creating one as a side effect.
    /// </summary>
    public static bool HasInstance()
    {
        return instance != null;
    }

    private BundleLoader bundleLoader;
    private int resourceLoadFailedCount;
    private int slowLoadsThisTick;

    void Awake()
    {
        // Reuses the BundleLoader that RequireComponent normally guarantees, adding one only if
        // absent.
        bundleLoader = NGUITools.AddMissingComponent<BundleLoader>(gameObject);
    }

    void OnDestroy()
    {
        // Clearing the static makes the next Instance access create a fresh loader object.
        instance = null;
    }

    /// <summary>
    /// Limit slow loads per frame
    /// </summary>
    public bool TrySlowLoad()
    {
        // The budget is one slow load per frame. LoadInternal also bumps the counter when it
        // decodes jpeg data, so after a decode in the same frame this returns false until Update
        // resets it.
        bool loadAllowed = slowLoadsThisTick < 1;
        if (loadAllowed)
        {
            slowLoadsThisTick++;
        }
        return loadAllowed;
    }

    void Update()
    {
        // Resets the slow-load budget once per frame.
        slowLoadsThisTick = 0;
    }

    
#region Pooling stuff
    ResourcePool _pool;
    public ResourcePool Pool
    {
        get
        {
            // Created on first use and shared by every load and release that goes through this
            // loader.
            if (_pool == null) _pool = new ResourcePool();
            return _pool;    
        }
    }
#endregion

#region Bundles stuff
    /// <summary>
    /// Loads bundles required for game start. Should only be called from the loading scene. To avoid conflicts.
    /// </summary>
    public Coroutine LoadRequiredStartupBundles(Action<float> onProgress, Action<string> onError)
    {
        // Returns the started coroutine so the loading scene can yield on it.
        return StartCoroutine(bundleLoader.LoadRequiredStartupBundles(onProgress, onError));
    }

    Coroutine autodownloadCoroutine;
    public Coroutine LoadAutoDownloadBundles(Action<float> onProgress, Action<string> onError)
    {
        // Stops any earlier auto-download run first, so at most one runs and the stopped run's
        // callbacks fire no further.
        if (autodownloadCoroutine != null)
        {
            StopCoroutine(autodownloadCoroutine);
        }
        autodownloadCoroutine = StartCoroutine(bundleLoader.LoadAutoDownloadBundles(onProgress, onError));
        return autodownloadCoroutine;
    }
#endregion

#region Generic resource loading
    public UnityEngine.Object Load(string id)
    {
        // Null or empty ids return null without logging or raising OnLoaded.
        if (string.IsNullOrEmpty(id))
            return null;
        
        return LoadInternal(id);
    }

    public UnityEngine.Object LoadWithFallback(Func<GameConfig, UnityAsset> assetResolver)
    {
        // The Shared config is tried first; the resolver runs a second time against SharedBaked
        // only when the first call returns null.
        UnityAsset asset = assetResolver(Config.Shared) ?? assetResolver(Config.SharedBaked);
        return Load(asset);
    }

    public UnityEngine.Object Load(UnityAsset asset)
    {
        return asset != null ? Load(asset.id) : null;
    }

    public T Load<T>(UnityAsset asset) where T : UnityEngine.Object
    {
        return Load(asset) as T;
    }
#endregion

#region Loading assets as serialized, which is different from the above loading functions where we wish to preserve the original content as-is.

    /// <summary>
    /// Loads a resource asset into a UI sprite, creating atlas for textures
    /// </summary>
    public void LoadInto(UISprite sprite, string id, bool canLoadAsync = true)
    {
        var assetMaybe = Config.Shared.GetUnityAssetById(id);
        if (assetMaybe == null) return;
        LoadInto(sprite, assetMaybe, canLoadAsync);
    }

    public void LoadInto(UISprite sprite, UnityAsset asset, bool canLoadAsync = true)
    {
        if (sprite == null || asset == null) return;
        // The link is fetched only to choose a path here, and a missing link is logged inside
        // GetResourceLink.
        var link = GetResourceLink(asset);
        
        // For jpegs, immediately create a sprite for tiny resources
        if (canLoadAsync && link != null && link.JpegData != null && link.JpegData.Length > 0 && Pool.FindRetained(asset.id) == null)
        {
            // We can switch to an autoreleased sprite in fact. Since jpegs come as whole real texture atlases.
            AutoReleaseTextureSprite autorelSprite = sprite.GetComponent<AutoReleaseTextureSprite>() ?? sprite.gameObject.AddComponent<AutoReleaseTextureSprite>();
            // The component does its own loading. This path is taken only when async is allowed,
            // the link carries jpeg bytes, and the pool holds no decoded texture for this id yet;
            // otherwise an already retained texture is reused through the coroutine below.
            autorelSprite.LoadAsync(asset);
        }
        else
        {
            // For ordinary serialized resources, load it asynchronously
            StartCoroutine(LoadAsyncTask(asset.id, (resource) =>
            {
                // A null result, from an unknown id or a failed load, leaves the sprite untouched.
                if (resource != null)
                {
                    UIAtlas atlas = null;
                    bool haveSprite = false;
                    // Defaults to the resource's name and is replaced by the link's SpriteName
                    // when the link points into an atlas.
                    string spriteName = resource.name;
                    // LoadInternal returns the link itself only when it names a sprite, so this
                    // branch covers atlas sprites.
                    if (resource is ResourceLink)
                    {
                        var resLink = resource as ResourceLink;
                        atlas = resLink.Resource as UIAtlas;
                        if (atlas != null)
                        {
                            spriteName = resLink.SpriteName;
                            // The sprite is applied only if the atlas really contains that name.
                            haveSprite = atlas.GetSprite(spriteName) != null;
                        }
                        else
                        {
                            // Something wrong.
                            Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, "Atlas component missing: " + asset.id);
                        }
                        
                        if (haveSprite)
                        {
                            sprite.atlas = atlas;
                            sprite.spriteName = spriteName;
                        }
                        else
                        {
                            // In that case, most likely CMS did not get updated before updating a resource.
                            Logger.ErrorCh(LogChannels.Resource, LogErrorType.SpriteMissing, "Sprite missing: " + asset.id);
                        }
                    }
                    else if (resource is Texture2D)
                    {
                        Texture2D tex = resource as Texture2D;
                        // Wraps the single texture in a new atlas under this loader's transform,
                        // using the sprite's own material. Jpeg textures arrive here when async is
                        // off or the texture was already pooled.
                        atlas = AtlasUtils.CreateAtlasForTexture(tex, resource.name, sprite.material, this.transform);
                        sprite.atlas = atlas;
                        sprite.spriteName = resource.name;
                        haveSprite = true;
                    }
                    
                    // Scaling sprites reapply their mask after every completed load, even when no
                    // sprite was assigned.
                    if (sprite is UIScalingSprite)
                    {
                        //Handle bounds.
                        UIScalingSprite scalingSprite = (UIScalingSprite)sprite;
                        scalingSprite.ApplyMask();
                    }
                }
            }));
        }
    }

    public void LoadInto(UIScalingSprite sprite, ScalingSprite template, bool canLoadAsync = true)
    {
        // A template without a sprite asset leaves the target unchanged, including its Center.
        if (template == null || template.sprite == null) return;

        com.torvinex.wolf.config.Bounds templateBounds = template.bounds;
        if (templateBounds != null)
        {
            // The center rectangle is set before the async load so that ApplyMask in the load
            // callback sees it.
            sprite.Center.Set(templateBounds.min.x, templateBounds.min.y, templateBounds.size.x, templateBounds.size.y);
        }
        
        // Goes through the id overload, which looks the asset up again in the Shared config.
        LoadInto(sprite, template.sprite.id, canLoadAsync);
    }

    public GameObject LoadInto(Transform parent, UnityAsset asset, Vector3 offset)
    {
        GameObject go = null;
        if (asset != null)
        {
            UnityEngine.Object prefab = Load(asset);
            if (prefab)
            {
                // Turns the offset into a world position, so a parent at (10,0,0) with offset
                // (1,2,0) places the object at (11,2,0). Setting transform.parent afterwards keeps
                // that world position.
                if (parent){ offset += parent.transform.position; }

                go = Instantiate(prefab, offset, Quaternion.identity) as GameObject;
                if (parent){ go.transform.parent = parent; }
            }
            else
            {
                Debug.LogWarning("Failed to load prefab: " + asset.path + " id:" + asset.id);
            }
        }
        return go;
    }
    
    public T LoadInto<T>(Transform parent, UnityAsset asset, Vector3 position) where T : MonoBehaviour
    {
        T comp = null;
        // Same as the untyped overload, then fetches the component. When it is missing the
        // instantiated object stays in the scene and null is returned.
        GameObject go = LoadInto(parent, asset, position);
        if (go)
        {
            comp = go.GetComponent<T>();
            if (comp == null)
            {
                Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, "Instantiated a prefab resource, but it does not have the expected component attached: " + typeof(T));
            }   
        }
        return comp;
    }

    public void LoadInto(UITexture parent, UnityAsset asset)
    {
        if (asset == null) return;
        StartCoroutine(LoadAsyncTask(asset.id, (obj) => {
            Texture texture = (Texture)obj;
            // Jpeg-backed textures are handed to AutoReleaseUITexture, and every other texture is
            // assigned directly. IsJPEG resolves the link again for this check.
            if (texture && texture is Texture2D && IsJPEG(asset))
            {
                Texture2D tex2d = texture as Texture2D;
                AutoReleaseUITexture autorelTx = parent.GetComponent<AutoReleaseUITexture>() ?? parent.gameObject.AddComponent<AutoReleaseUITexture>();
                autorelTx.Set(tex2d);    
            }
            else
            {
                parent.mainTexture = texture;
            }
        }));
    }
    
    public GameObject LoadUIPrefabInto(GameObject uiParent, UnityAsset asset)
    {
        GameObject go = null;
        if (asset != null)
        {
            UnityEngine.Object prefab = Load(asset);
            if (prefab is GameObject)
            {
                // AddChild parents the copy under the UI object; a null or non-GameObject result
                // only logs a warning and returns null.
                go = NGUITools.AddChild(uiParent, prefab as GameObject);
            }
            else
            {
                Logger.WarnCh(LogChannels.Resource, "Failed to load UI prefab: " + asset);
            }
        }
        return go;
    }
    
    public T LoadUIPrefabInto<T>(GameObject parent, UnityAsset asset) where T : MonoBehaviour
    {
        T comp = null;
        GameObject go = LoadUIPrefabInto(parent, asset);
        if (go)
        {
            comp = go.GetComponent<T>();
            if (comp == null)
            {
                Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, "Instantiated a ui prefab resource, but it does not have the expected component attached: " + typeof(T));
            }   
        }
        return comp;
    }
#endregion

#region Async loading stuff
    public Coroutine LoadBundleAsync(string bundleId, Action<float> onProgress = null, Action<string> onError = null)
    {
        // Returns the coroutine so callers can yield until the bundle is ready.
        return StartCoroutine(bundleLoader.LoadBundle(bundleId, onProgress, onError));
    }

    public Coroutine LoadAsync(string assetId, Action<UnityEngine.Object> onLoaded, Action<float> onProgress = null,  Action<string> onError = null)
    {
        return StartCoroutine(LoadAsyncTask(assetId, onLoaded, onProgress, onError));
    }

    System.Collections.IEnumerator LoadAsyncTask(string assetId, Action<UnityEngine.Object> onLoaded, Action<float> onProgress = null, Action<string> onError = null)
    {
        // Looks the id up in Shared, while LoadInternal later uses SharedBaked.
        UnityAsset asset = Config.Shared.GetUnityAssetById(assetId);
        // Core assets live in Resources and need no bundle; for any other asset, the asset's
        // bundle is loaded first and awaited.
        if (asset != null && !ConfigUtils.IsCore(asset))
            yield return StartCoroutine(bundleLoader.LoadBundle(asset.unityAssetTO.bundle, onProgress, onError));

        // Unknown ids never call onLoaded, while a known asset that fails to load calls it with
        // null.
        if (onLoaded != null && asset != null)
        {
            onLoaded(LoadInternal(asset.id));
        }
    }

#endregion


    private UnityEngine.Object LoadInternal(string id)
    {
        UnityEngine.Object result = null;
        ResourceLink link = null;

        // First resolves through the baked config. Failing that, it tries a ResourceLink in the
        // legacy core folder at high LOD, and failing that a plain Resources path.
        UnityAsset asset = Config.SharedBaked.GetUnityAssetById(id);
        if (asset == null)
        {
            // This fallback is needed to support old templates CMS. Otherwise, if the template references resource that does't exist yet in CMS, the whole thing will fail.
            string format = LODUtils.FormatForLOD(LEGACY_CORE_ID, ELODLevel.High);
            // The path is "Managed/" + the legacy bundle formatted for High + "/" + id.
            link = Resources.Load<ResourceLink>(MANAGED_PATH + format + "/" + id);
            if (link != null)
            {
                Logger.WarnCh(LogChannels.Resource, "Could not find UnityAsset id " + id + " in CMS. Most likely due to old CMS. We found a ResourceLink in core bundle's default LOD so we'll just use that.");
            }
            else
            {
                // This fallback is here to support loading textures directly from 'Managed'. This is used by the shops for displaying their action preview images.

                // Remove possible file extension. This is because old template CMS has a bug that texture assets come with the extensions.
                string extension = Path.GetExtension(id);
                // Strips the extension, so "shop/preview.png" is loaded as "shop/preview".
                string newPath = extension == string.Empty ? id : id.Replace(extension, string.Empty);
                // This branch leaves link null, so the link handling below is skipped; OnLoaded is
                // still raised when the resource is found.
                result = LoadUnmanaged(newPath);
            }
        }
        else
        {
            link = GetResourceLink(asset);
        }

        if (link != null && link != null)
        {
            result = link.Resource;

            // There are three outcomes. A link that names a sprite is returned itself so callers
            // can read its atlas. A link with jpeg bytes yields a pooled Texture2D. Any other link
            // yields its Resource.
            bool resourceIsSprite = !string.IsNullOrEmpty(link.SpriteName);
            bool linkContainsData = link.JpegData != null && link.JpegData.Length > 0;

            // A link with no sprite, no bytes and no resource is treated as empty and yields null.
            if (!resourceIsSprite && !linkContainsData && result == null)
            {
                Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, string.Format("Resource link '{0}' contains no data at {1}", id, (asset != null ? asset.path : id)));
                return null;
            }

            if (resourceIsSprite)
            {
                // Return the link directly
                result = link;
            }
            else if (linkContainsData)
            {
                // A texture already decoded for this id is reused instead of being decoded again.
                result = Pool.FindRetained(id);
                if (result == null)
                {
                    // Decoding counts against this frame's slow-load budget checked by
                    // TrySlowLoad.
                    slowLoadsThisTick++;
                    Texture2D tx2d = TextureUtils.CreateTexture2D(link, asset != null ? asset.path : id);
                    result = tx2d;
                    if (result == null)
                    {
                        Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, string.Format("Jpeg data in resource link '{0}' is corrupted", id));
                    }
                }

                // The pool count goes up on every call, pool hits included, so each successful
                // jpeg load needs a matching Release. A failed decode passes null, which Retain
                // ignores.
                Pool.Retain(id, result);
            }
        }

        if (result != null && OnLoaded != null)
        {
            OnLoaded(id);
        }
        return result;
    }

    /// <summary>
    /// Looks only at the legacy core link and the baked config, and falls back to the path or,
    /// failing that, the id itself.
    /// </summary>
    public string TryGetResName(string id)
    {
        string format = LODUtils.FormatForLOD(LEGACY_CORE_ID, ELODLevel.High);
        var link = Resources.Load<ResourceLink>(MANAGED_PATH + format + "/" + id);
        if (link && link.Resource)
        {
            return link.Resource.name;
        }

        var asset = Config.SharedBaked.GetUnityAssetById(id);
        return asset != null ? asset.path : id;
    }

    /// <summary>
    /// Unity calls this after a scene load, and it forwards the scene index to OnLevelLoaded
    /// listeners.
    /// </summary>
    void OnLevelWasLoaded(int index)
    {
        if (OnLevelLoaded != null)
        {
            OnLevelLoaded(index);
        }
    }

    /// <summary>
    /// Passes the object to the pool. Objects the pool never retained are destroyed at once, so
    /// only hand back what this loader returned.
    /// </summary>
    public void Release(UnityEngine.Object resource)
    {
        Pool.Release(resource);
    }
    
    private static ResourceLink TryLoadLink(UnityAsset unityAsset, ELODLevel lod)
    {
        // The bundle name is formatted for the requested LOD before building the Managed path.
        string path = LODUtils.FormatForLOD(unityAsset.unityAssetTO.bundle, lod);
        var res = Resources.Load<ResourceLink>(MANAGED_PATH + path + "/" + unityAsset.id);
        return res;
    }

    ResourceLink GetResourceLink(UnityAsset unityAsset)
    {
        if (unityAsset == null) return null;
        
        // Default resource laoding is from the 'Managed' folder. Resources are stored as ResourceLinks which has the 'real' asset.
        // Everything is bundled in the scope of core but the core scope must be aware of levels of detail.
        // If level of detail apply, Otherwise the LOD suffix is stripped from the bundle name
        // So for example when trying to load the resource associated with the asset with resourceId "sprites/graph" from the bundle "core_SD", it would be sprites/graph_sd

        // For external bundles, LOD level is stripped from their names.
        // So in example the bundle 'wm11_SD' would return the ResourceLink bundle 'wm11/sprites/wmassets_sd'
        // This link again, contains a jpeg or serialized asset, so the linked resource can be loaded by calling Resource.

        ResourceLink link = null;
        // Core assets try the device's general LOD first, then High when the device LOD differs
        // and had no link.
        if (ConfigUtils.IsCore(unityAsset))
        {
            // Try to load in the device level of detail config
            link = TryLoadLink(unityAsset, WolfDevice.GeneralLOD);
            if (link == null)
            {
                // If resource has not been generated in device lod, return high res version instead
                if (WolfDevice.GeneralLOD != ELODLevel.High)
                {
                    link = TryLoadLink(unityAsset, ELODLevel.High);
                }
            }

            // IncrementAndCheckLoadFailCount returns true unconditionally, so every missing core
            // resource is logged.
            if (!link && IncrementAndCheckLoadFailCount())
            {
                Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, string.Format("Resource '{0}' is missing from core!", unityAsset.path, unityAsset.unityAssetTO.bundle));
            }
        }
        else
        {
            // Adding LOD to other bundles aren't required for TD and therefore not currently supported
            link = bundleLoader.Load(unityAsset, WolfDevice.GeneralLOD) as ResourceLink;
            // The bundle loader's result is cast with as, so an object of another type counts as
            // missing.
            if (!link)
            {
                string err = "Resource '{0}' is missing from bundle '{1}'!";
                err = string.Format(err, unityAsset.id, unityAsset.bundle);
                if (IncrementAndCheckLoadFailCount())
                {
                    Logger.ErrorCh(LogChannels.Resource, LogErrorType.Default, err);
                }
            }
        }
        return link;
    }

    /// <summary>
    /// True only when the resolved link carries non-empty jpeg bytes; each call resolves the link
    /// again.
    /// </summary>
    public bool IsJPEG(UnityAsset unityAsset)
    {
        ResourceLink link = GetResourceLink(unityAsset);
        bool isJpeg = link != null && link.JpegData != null && link.JpegData.Length > 0;
        return isJpeg;
    }
    
    private bool IncrementAndCheckLoadFailCount()
    {
        // Returns true unconditionally, so every failed lookup in GetResourceLink is logged.
        return true;
    }
    
    
    private static UnityEngine.Object LoadUnmanaged(string path)
    {
        return Resources.Load(path);
    }

    /// <summary>
    /// Loads the main texture from specified asset into a material. Specified bounds may be applied if needed (for aligning clouds)
    /// </summary>
    public void LoadTextureIntoMaterial(UnityAsset asset, Material mat, Rect? bounds = null)
    {
        // Assets without an id are ignored and the material keeps its current texture.
        if (asset == null || string.IsNullOrEmpty(asset.id)) return;
        
        StartCoroutine(LoadAsyncTask(asset.id, (texture) =>
        {
            if (texture is Texture2D)
            {
                // Without bounds the full texture is used and no centering is applied.
                bool applyOffset = true;
                if (bounds == null)
                {
                    applyOffset = false;
                    bounds = new Rect(0f, 0f, 1f, 1f);
                }

                Texture2D tex = texture as Texture2D;
                
                // Turns normalized bounds into a pixel rectangle, so bounds (0.25,0,0.5,1) on a
                // 512x256 texture give x=128, width=256, height=256.
                int x = Mathf.FloorToInt(bounds.Value.min.x * tex.width);
                int y = Mathf.FloorToInt(bounds.Value.min.y * tex.height);
                int width = Mathf.FloorToInt(bounds.Value.size.x * tex.width);
                int height = Mathf.FloorToInt(bounds.Value.size.y * tex.height);

                // Crops to a square of the shorter side. For a 256x512 texture without bounds, y
                // becomes 256 and height 256, giving UV offset (0,0.5) and scale (1,0.5). With
                // bounds, the surplus is split evenly so the square is centered.
                if (width < height)
                {
                    int diff = height - width;
                    if (applyOffset)
                    {
                        y += (int)(diff * 0.5f);
                    }
                    else
                    {
                        y += diff;
                    }
                    height = width;
                }
                else
                {
                    if (applyOffset)
                    {
                        int diff = width - height;
                        // With full bounds on a 512x256 texture, x moves by 128 to center the
                        // 256-wide square; without bounds x stays 0.
                        x += (int)(diff * 0.5f);
                    }
                    width = height;
                }

                mat.mainTexture = tex;
                // Offset and scale are fractions of the texture size in UV space.
                mat.SetTextureOffset("_MainTex", new Vector2((float)x / tex.width, (float)y /tex.height));
                mat.SetTextureScale("_MainTex", new Vector2((float)width / tex.width, (float)height / tex.height));   
            }
            else if (texture is Texture) {
                // Textures other than Texture2D are assigned whole, with no cropping.
                mat.mainTexture = texture as Texture;
            }
            else if (texture is ResourceLink)
            {
                // A sprite link maps the material onto the sprite's rectangle inside the atlas
                // texture.
                UIAtlas atlas = (texture as ResourceLink).Resource as UIAtlas;
                string spriteName = (texture as ResourceLink).SpriteName;
                if (!string.IsNullOrEmpty(spriteName) && atlas != null)
                {
                    Texture tex = atlas.texture;
                    UISpriteData data = atlas.GetSprite(spriteName);
                    if (tex != null && data != null)
                    {
                        mat.mainTexture = tex;
                        // NGUI measures sprite y from the top while UVs start at the bottom, so a
                        // sprite at y=100, height 200 in a 1024-high atlas gets a V offset of
                        // 724/1024.
                        mat.SetTextureOffset("_MainTex", new Vector2((float)data.x / tex.width, (float)(tex.height - data.y - data.height) / tex.height));
                        mat.SetTextureScale("_MainTex", new Vector2((float)data.width / tex.width, (float)data.height / tex.height));
                    }
                }
            }

        }));
    }

    /// <summary>
    /// A static wrapper that clones an object through UnityEngine.Object.Instantiate.
    /// </summary>
    public static UnityEngine.Object Instantiate(UnityEngine.Object original)
    {
        var result = UnityEngine.Object.Instantiate(original);
        return result;
    }
}
