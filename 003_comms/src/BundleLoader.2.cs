/*
 * Downloads Unity asset bundles listed in a per-platform manifest and serves assets out of them.
 * GetVersionManifest fills bundleStates with one BundleStatus per bundle name and URL. LoadBundle,
 * Load and ResolveValidBundleName all look names up there, so the manifest must be fetched before
 * any bundle can load. The two batch coroutines pick bundles from the shared config by download
 * priority and run LoadBundle one after another, folding each bundle's progress into a single
 * overall fraction. Load then reads assets synchronously from bundles already in memory and caches
 * each one by asset id.
 */
using com.torvinex.wolf.config;
using JsonFx.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public sealed class BundleLoader : MonoBehaviour
{
  /// <summary>
  /// Loaded assets keyed by asset id alone, so the same id in two bundles resolves to whichever was
  /// loaded first.
  /// </summary>
  private readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();
  /// <summary>
  /// Per-bundle state keyed by LOD-formatted bundle name; entries are only ever added by
  /// GetVersionManifest.
  /// </summary>
  private readonly Dictionary<string, BundleLoader.BundleStatus> bundleStates = new Dictionary<string, BundleLoader.BundleStatus>();
  public const string S3_ASSETS_ROOT = "https://assets.content-cdn.example";
  public const string S3_VERSION_URL = "https://assets.content-cdn.example/bundle-versions/{0}";
  public const string S3_CONTENT_URL = "https://assets.content-cdn.example/bundle-contents/{0}";
  /// <summary>
  /// 512 MiB; Awake applies the same figure as the disk cache limit.
  /// </summary>
  private const long MAX_CACHE_SIZE = 536870912L;
  /// <summary>
  /// Static so a missing bundle is reported once per process, across all loader instances.
  /// </summary>
  private static HashSet<string> warnedBundleIds = new HashSet<string>();

  private void Awake()
  {
    // Caps Unity's bundle cache at 512 MiB when the component wakes.
    Caching.maximumAvailableDiskSpace = 536870912L;
  }

  public IEnumerator LoadRequiredStartupBundles(Action<float> onProgress, Action<string> onError)
  {
    if (AppConfig.ASSET_BUNDLES)
    {
      // Startup set: non-core bundles with a negative priority; bundles with priority zero are
      // picked by neither batch method.
      List<UnityAssetBundle> requiredBundles = ((IEnumerable<UnityAssetBundle>) Config.Shared.unityAssetBundles).Where<UnityAssetBundle>(b =>
      {
        if (b.autoDownloadPriority < 0)
          return !b.core;
        else
          return false;
      }).ToList<UnityAssetBundle>();
      // Ascending order, so the most negative priority loads first, e.g. -5 before -1.
      requiredBundles.Sort((a, b) => a.autoDownloadPriority - b.autoDownloadPriority);
      // The manifest is fetched only if some non-core bundle exists in either config; otherwise
      // bundleStates holds only what an earlier fetch added, and LoadBundle reports any other
      // bundle as missing.
      if (((IEnumerable<UnityAssetBundle>) Config.Shared.unityAssetBundles).Any<UnityAssetBundle>(b => !b.core) || ((IEnumerable<UnityAssetBundle>) Config.SharedBaked.unityAssetBundles).Any<UnityAssetBundle>(b => !b.core))
        yield return this.StartCoroutine(this.GetVersionManifest());
      int completedBundles = 0;
      using (List<UnityAssetBundle>.Enumerator enumerator = requiredBundles.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          UnityAssetBundle bundle = enumerator.Current;
          // The lambda reads completedBundles by reference, so it sees the count rise after each
          // bundle. With 4 bundles and the second at 0.5, overall progress is (0.5 + 1) / 4 =
          // 0.375.
          yield return this.StartCoroutine(this.LoadBundle(bundle.id, bundleProgress =>
          {
            float num = (bundleProgress + completedBundles) / requiredBundles.Count;
            onProgress(num);
          }, onError));
          ++completedBundles;
        }
      }
    }
  }

  private string ResolveValidBundleName(string bundleId)
  {
    // Tries the name formatted for the device's LOD first and falls back to the High LOD name when
    // the manifest has no entry for it; the fallback is returned even if it is also unknown.
    string str = LODUtils.FormatForLOD(bundleId, WolfDevice.GeneralLOD);
    if (!this.bundleStates.ContainsKey(str))
      str = LODUtils.FormatForLOD(bundleId, ELODLevel.High);
    return str;
  }

  public IEnumerator LoadAutoDownloadBundles(Action<float> onProgress, Action<string> onError)
  {
    if (AppConfig.ASSET_BUNDLES)
    {
      // Same selection as startup but for positive priorities; no manifest fetch happens here, so
      // it relies on bundleStates already being filled.
      List<UnityAssetBundle> requiredBundles = ((IEnumerable<UnityAssetBundle>) Config.Shared.unityAssetBundles).Where<UnityAssetBundle>(b =>
      {
        if (b.autoDownloadPriority > 0)
          return !b.core;
        else
          return false;
      }).ToList<UnityAssetBundle>();
      requiredBundles.Sort((a, b) => a.autoDownloadPriority - b.autoDownloadPriority);
      int completedBundles = 0;
      using (List<UnityAssetBundle>.Enumerator enumerator = requiredBundles.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          UnityAssetBundle bundle = enumerator.Current;
          yield return this.StartCoroutine(this.LoadBundle(bundle.id, bundleProgress =>
          {
            float num = (bundleProgress + completedBundles) / requiredBundles.Count;
            onProgress(num);
          }, onError));
          ++completedBundles;
        }
      }
    }
  }

  /// <summary>
  /// Downloads one bundle into its shared BundleStatus. Unknown or URL-less bundles are reported to
  /// onError and end the coroutine; a bundle already in memory ends it with no callback.
  /// </summary>
  public IEnumerator LoadBundle(string bundleId, Action<float> onProgress, Action<string> onError)
  {
    Logger.InfoCh("resource", new object[1]
    {
      "Loading bundle " + bundleId + " as " + this.ResolveValidBundleName(bundleId)
    });
    string resolvedBundleId = this.ResolveValidBundleName(bundleId);
    BundleLoader.BundleStatus status;
    if (!this.bundleStates.TryGetValue(resolvedBundleId, out status) || status == null)
    {
      string str = string.Format("CMS is referencing bundle '{0}', which does not exist for current version '{1}'.", resolvedBundleId, "0.15.0.7509");
      Logger.ErrorCh("resource", 13, new object[1]
      {
        str
      });
      if (onError != null)
        onError(str);
    }
    else if (status.bundle == null)
    {
      string bundleUrl = status.url;
      if (string.IsNullOrEmpty(bundleUrl))
      {
        string str = string.Format("CMS is referencing bundle '{0}', which is not available for current version '{1}'.", resolvedBundleId, "0.15.0.7509");
        Logger.ErrorCh("resource", 13, new object[1]
        {
          str
        });
        if (onError != null)
          onError(str);
      }
      else
      {
        // Callbacks hang on the shared status, so a caller waiting on an in-flight download still
        // receives its progress and error events.
        if (onProgress != null)
          status.OnProgress += onProgress;
        if (onError != null)
          status.OnError += onError;
        Action detachListeners = () =>
        {
          if (onProgress != null)
            status.OnProgress -= onProgress;
          if (onError == null)
            return;
          status.OnError -= onError;
        };
        // Another coroutine owns the download; poll once per frame until isLoading clears, either
        // after a successful load or when GetVersionManifest resets it for a new URL.
        if (status.isLoading)
        {
          do
            yield return null;
          while (status.isLoading);
          detachListeners();
        }
        else
        {
          // Set before the first yield so callers arriving in later frames wait instead of
          // starting a second download.
          status.isLoading = true;
          Analytics.TrackEvent("assetbundle.start", new Dictionary<string, string>()
          {
            {
              "bundle_id",
              resolvedBundleId
            }
          });
          // Retries without limit: each failure fires OnError, records an analytics event and
          // waits one second, so onError can run many times for one call.
          while (status.bundle == null)
          {
            // Unity's cache is keyed by URL and version; with the version fixed at 1, a fresh
            // download happens only when the manifest supplies a different URL.
            WWW downloader = WWW.LoadFromCacheOrDownload(bundleUrl, 1);
            while (!downloader.isDone)
            {
              status.TriggerProgress(downloader.progress);
              yield return null;
            }
            if (string.IsNullOrEmpty(downloader.error))
            {
              status.bundle = downloader.assetBundle;
            }
            else
            {
              status.TriggerError(downloader.error);
              Analytics.TrackEvent("bundle.error", new Dictionary<string, string>()
              {
                {
                  "bundle_id",
                  resolvedBundleId
                },
                {
                  "bundle_error",
                  downloader.error
                }
              });
              yield return new WaitForSeconds(1f);
            }
            downloader = null;
          }
          // Releases any coroutines polling in the wait loop above.
          status.isLoading = false;
          Logger.InfoCh("resource", new object[1]
          {
            "Loaded bundle '" + resolvedBundleId + "'"
          });
          detachListeners();
          Analytics.TrackEvent("assetbundle.finish", new Dictionary<string, string>()
          {
            {
              "bundle_id",
              resolvedBundleId
            }
          });
        }
      }
    }
  }

  /// <summary>
  /// Fetches the platform manifest, a JSON array of id and URL pairs, and merges it into
  /// bundleStates.
  /// </summary>
  private IEnumerator GetVersionManifest()
  {
    string manifestFilename = BundleLoader.GetVersionFilenameForPlatform();
    string url = string.Format("https://assets.content-cdn.example/bundle-versions/{0}", manifestFilename);
    string manifestContent = null;
    // Three attempts, counting 2, 1, 0; after the third failure the coroutine ends, so the
    // cache-clearing branch runs only when a download succeeds with empty text.
    for (int attempts = 2; attempts >= 0; --attempts)
    {
      WWW downloader = new WWW(url);
      yield return downloader;
      if (string.IsNullOrEmpty(downloader.error))
      {
        manifestContent = downloader.text;
        break;
      }
      else
      {
        Logger.WarnCh("asset", new object[1]
        {
          "Failed to download from " + url + " attempts remaining: " + attempts
        });
        if (attempts == 0)
        {
          yield break;
        }
      }
    }
    if (!string.IsNullOrEmpty(manifestContent))
    {
      BundleURL[] urls = JsonReader.Deserialize<BundleURL[]>(manifestContent);
      for (int i = 0; i < urls.Length; i++)
      {
        BundleURL bundleURL = urls[i];
        BundleLoader.BundleStatus status;
        // A known id with a changed URL unloads the old bundle and resets its status so the next
        // LoadBundle fetches the new URL; the unload event and log are emitted for every known id,
        // even when the URL is unchanged.
        if (this.bundleStates.TryGetValue(bundleURL.id, out status))
        {
          Analytics.TrackEvent("bundle.unload", new Dictionary<string, string>()
          {
            {
              "bundle_id",
              bundleURL.id
            }
          });
          Logger.InfoCh("asset", new object[6]
          {
            "Unloading previous bundle ",
            bundleURL.id,
            " loaded from ",
            status.url,
            ", as we have a new URL: ",
            bundleURL.url
          });
          if (status.url != bundleURL.url)
          {
            if (status.bundle != null)
            {
              // Passing false leaves objects already loaded from the bundle in memory, so entries
              // in assets are not destroyed.
              status.bundle.Unload(false);
              status.bundle = null;
            }
            status.isLoading = false;
            status.url = bundleURL.url;
          }
        }
        else
        {
          status = new BundleLoader.BundleStatus()
          {
            id = bundleURL.id,
            url = bundleURL.url
          };
          this.bundleStates[status.id] = status;
        }
        Logger.InfoCh("asset", new object[4]
        {
          "Manifest:",
          bundleURL.id,
          "->",
          bundleURL.url
        });
      }
    }
    else
    {
      // An empty manifest clears Unity's bundle cache, but only when something is cached.
      if (Caching.spaceOccupied <= 0L)
        yield break;
      else
      {
        Analytics.TrackEvent("assetbundle.cacheclear", new Dictionary<string, string>()
        {
          {
            "prf_memory_freed",
            Caching.spaceOccupied.ToString()
          }
        });
        Caching.CleanCache();
      }
    }
  }

  /// <summary>
  /// Synchronous lookup that returns null until LoadBundle has put the asset's bundle in memory.
  /// </summary>
  public UnityEngine.Object Load(UnityAsset asset, ELODLevel lodLevel)
  {
    UnityEngine.Object obj = null;
    BundleLoader.BundleStatus bundleStatus = null;
    string id = asset.id;
    string bundleId = this.ResolveValidBundleName(asset.unityAssetTO.bundle);
    if (!this.bundleStates.TryGetValue(bundleId, out bundleStatus) || bundleStatus == null || bundleStatus.bundle == null)
    {
      if (!BundleLoader.warnedBundleIds.Contains(bundleId))
      {
        BundleLoader.warnedBundleIds.Add(bundleId);
        Logger.Error(13, new object[1]
        {
          "Bundle '" + bundleId + "' has not been loaded!"
        });
      }
      return null;
    }
    else
    {
      // A null result is not cached, so a missing asset is looked up in the bundle again on every
      // call and, for a non-empty id, warned about each time.
      if (!this.assets.TryGetValue(id, out obj))
      {
        obj = bundleStatus.bundle.LoadAsset(id);
        if (obj != null)
          this.assets.Add(id, obj);
        else if (!string.IsNullOrEmpty(id))
          Logger.Warn(new object[1]
          {
            "Bundle '" + bundleId + "' does not contain '" + id + "'"
          });
      }
      return obj;
    }
  }

  public static string GetVersionFilenameForPlatform()
  {
    string str = string.Empty;
    Debug.Log("Application.platform " + Application.platform);
    // Every platform other than iPhone, the editor included, maps to android; the result is the
    // app version, a dash, the platform name and .txt.
    if (Application.platform == RuntimePlatform.IPhonePlayer)
      str = "ios";
    else
      str = "android";
    return "0.15.0.7509" + "-" + str + ".txt";
  }

  /// <summary>
  /// Mutable per-bundle record shared by every LoadBundle call for the same name;
  /// GetVersionManifest may reset its url, bundle and isLoading.
  /// </summary>
  internal class BundleStatus
  {
    /// <summary>
    /// True while one coroutine owns the download loop.
    /// </summary>
    internal bool isLoading;
    internal string id;
    internal string url;
    internal AssetBundle bundle;

    public BundleStatus()
    {
    }

    internal event Action<float> OnProgress;

    internal event Action<string> OnError;

    /// <summary>
    /// Raises the event only when it has subscribers, since invoking a null delegate would throw.
    /// </summary>
    internal void TriggerError(string error)
    {
      if (this.OnError == null)
        return;
      this.OnError(error);
    }

    internal void TriggerProgress(float progress)
    {
      if (this.OnProgress == null)
        return;
      this.OnProgress(progress);
    }
  }
}
