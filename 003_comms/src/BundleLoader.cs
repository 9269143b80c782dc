/*
 * Keeps a table of asset bundles named in a versioned per-platform manifest, downloads them on
 * request and hands out assets from those already loaded. GetVersionManifest is the only code that
 * adds BundleStatus entries, so LoadBundle and Load find nothing until it has run.
 * LoadRequiredStartupBundles fetches that manifest when non-core bundles exist and loads
 * negative-priority bundles, while LoadAutoDownloadBundles loads positive-priority ones. Both run
 * LoadBundle in sequence and scale each bundle's progress into one overall fraction. Concurrent
 * LoadBundle calls for one bundle share a single download through the events on its BundleStatus.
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
	public const string S3_ASSETS_ROOT = "https://assets.content-cdn.example";

	public const string S3_VERSION_URL = "https://assets.content-cdn.example/bundle-versions/{0}";

	public const string S3_CONTENT_URL = "https://assets.content-cdn.example/bundle-contents/{0}";

	/// <summary>
	/// 512 MiB disk cache limit, applied in Awake.
	/// </summary>
	private const long MAX_CACHE_SIZE = 536870912L;

	/// <summary>
	/// Shared by all instances so each unloaded bundle name is logged once per process.
	/// </summary>
	private static HashSet<string> warnedBundleIds = new HashSet<string>();

	/// <summary>
	/// Asset cache keyed by asset id only, not by bundle name.
	/// </summary>
	private readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();

	private readonly Dictionary<string, BundleLoader.BundleStatus> bundleStates = new Dictionary<string, BundleLoader.BundleStatus>();

	public BundleLoader()
	{
	}

	private void Awake()
	{
		Caching.maximumAvailableDiskSpace = MAX_CACHE_SIZE;
	}

	public IEnumerator LoadRequiredStartupBundles(Action<float> onProgress, Action<string> onError)
	{
		if (!AppConfig.ASSET_BUNDLES)
		{
			yield break;
		}
		// Negative priority and not core; bundles with priority zero are chosen by neither batch
		// method.
		List<UnityAssetBundle> requiredBundles = (
			from b in Config.Shared.unityAssetBundles
			where b.autoDownloadPriority < 0 && !b.core
			select b).ToList<UnityAssetBundle>();
		// Ascending, so -3 loads before -1.
		requiredBundles.Sort((UnityAssetBundle a, UnityAssetBundle b) => a.autoDownloadPriority - b.autoDownloadPriority);
		// Skipped when neither config lists a non-core bundle; bundleStates then holds only what
		// earlier fetches added.
		if (Config.Shared.unityAssetBundles.Any((UnityAssetBundle b) => !b.core) || Config.SharedBaked.unityAssetBundles.Any((UnityAssetBundle b) => !b.core))
		{
			yield return base.StartCoroutine(this.GetVersionManifest());
		}
		int completedBundles = 0;
		foreach (UnityAssetBundle bundle in requiredBundles)
		{
			yield return base.StartCoroutine(this.LoadBundle(bundle.id, delegate(float bundleProgress)
			{
				// completedBundles is captured, not copied, so with 3 bundles and the third at
				// 0.25 this yields (0.25 + 2) / 3 = 0.75.
				float progress = (bundleProgress + completedBundles) / requiredBundles.Count;
				onProgress(progress);
			}, onError));
			completedBundles = completedBundles + 1;
		}
		yield break;
	}

	private string ResolveValidBundleName(string bundleId)
	{
		// Falls back to the High LOD name when the device LOD name has no manifest entry; the
		// caller gets the High name even if that is missing too.
		string bundleName = LODUtils.FormatForLOD(bundleId, WolfDevice.GeneralLOD);
		if (!this.bundleStates.ContainsKey(bundleName))
		{
			bundleName = LODUtils.FormatForLOD(bundleId, ELODLevel.High);
		}
		return bundleName;
	}

	public IEnumerator LoadAutoDownloadBundles(Action<float> onProgress, Action<string> onError)
	{
		if (!AppConfig.ASSET_BUNDLES)
		{
			yield break;
		}
		// Positive priorities only, and no manifest fetch, so this expects an earlier startup load
		// to have populated bundleStates.
		List<UnityAssetBundle> requiredBundles = (
			from b in Config.Shared.unityAssetBundles
			where b.autoDownloadPriority > 0 && !b.core
			select b).ToList<UnityAssetBundle>();
		requiredBundles.Sort((UnityAssetBundle a, UnityAssetBundle b) => a.autoDownloadPriority - b.autoDownloadPriority);
		int completedBundles = 0;
		foreach (UnityAssetBundle bundle in requiredBundles)
		{
			yield return base.StartCoroutine(this.LoadBundle(bundle.id, delegate(float bundleProgress)
			{
				float progress = (bundleProgress + completedBundles) / requiredBundles.Count;
				onProgress(progress);
			}, onError));
			completedBundles = completedBundles + 1;
		}
		yield break;
	}

	public IEnumerator LoadBundle(string bundleId, Action<float> onProgress, Action<string> onError)
	{
		Logger.InfoCh("resource", new object[] { "Loading bundle " + bundleId + " as " + this.ResolveValidBundleName(bundleId) });
		string resolvedBundleId = this.ResolveValidBundleName(bundleId);
		BundleLoader.BundleStatus status;
		if (!this.bundleStates.TryGetValue(resolvedBundleId, out status) || status == null)
		{
			string errorStr = string.Format("CMS is referencing bundle '{0}', which does not exist for current version '{1}'.", resolvedBundleId, AppConfig.APP_VERSION);
			Logger.ErrorCh("resource", 13, new object[] { errorStr });
			if (onError != null)
			{
				onError(errorStr);
			}
			yield break;
		}
		else
		{
			// Already in memory: nothing to do and no callback fires.
			if (status.bundle != null)
			{
				yield break;
			}
			string bundleUrl = status.url;
			if (string.IsNullOrEmpty(bundleUrl))
			{
				string errorStr = string.Format("CMS is referencing bundle '{0}', which is not available for current version '{1}'.", resolvedBundleId, AppConfig.APP_VERSION);
				Logger.ErrorCh("resource", 13, new object[] { errorStr });
				if (onError != null)
				{
					onError(errorStr);
				}
				yield break;
			}
			else
			{
				// Listeners go on the shared status so every waiting caller hears progress and
				// errors from the one running download, then detaches itself.
				if (onProgress != null)
				{
					status.OnProgress += onProgress;
				}
				if (onError != null)
				{
					status.OnError += onError;
				}
				Action detachListeners = delegate()
				{
					if (onProgress != null)
					{
						status.OnProgress -= onProgress;
					}
					if (onError != null)
					{
						status.OnError -= onError;
					}
				};
				// Polls each frame until the owning coroutine finishes or GetVersionManifest
				// resets isLoading after a URL change.
				if (status.isLoading)
				{
					do
					{
						yield return null;
					}
					while (status.isLoading);
					detachListeners();
					yield break;
				}
				else
				{
					// Claimed before the first yield, so a second call in a later frame takes the
					// waiting branch.
					status.isLoading = true;
					Analytics.TrackEvent("assetbundle.start", new Dictionary<string, string>
					{
						{ "bundle_id", resolvedBundleId }
					});
					// No retry limit: every failed attempt raises OnError, logs an analytics event
					// and pauses one second before trying again.
					while (status.bundle == null)
					{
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
							Analytics.TrackEvent("bundle.error", new Dictionary<string, string>
							{
								{ "bundle_id", resolvedBundleId },
								{ "bundle_error", downloader.error }
							});
							yield return new WaitForSeconds(1f);
						}
						downloader = null;
					}
					status.isLoading = false;
					Logger.InfoCh("resource", new object[] { "Loaded bundle '" + resolvedBundleId + "'" });
					detachListeners();
					Analytics.TrackEvent("assetbundle.finish", new Dictionary<string, string>
					{
						{ "bundle_id", resolvedBundleId }
					});
					yield break;
				}
			}
		}
	}

	private IEnumerator GetVersionManifest()
	{
		string manifestFilename = BundleLoader.GetVersionFilenameForPlatform();
		string url = string.Format(S3_VERSION_URL, manifestFilename);
		string manifestContent = null;
		// attempts runs 2, 1, 0 for three tries; the yield break on the last failure means the
		// else branch below only sees an error-free but empty response.
		for (int attempts = 2; attempts >= 0; attempts--)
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
				Logger.WarnCh("asset", new object[] { "Failed to download from " + url + " attempts remaining: " + attempts });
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
				if (this.bundleStates.TryGetValue(bundleURL.id, out status))
				{
					Analytics.TrackEvent("bundle.unload", new Dictionary<string, string>
					{
						{ "bundle_id", bundleURL.id }
					});
					Logger.InfoCh("asset", new object[] { "Unloading previous bundle ", bundleURL.id, " loaded from ", status.url, ", as we have a new URL: ", bundleURL.url });
					// Unchanged URLs keep the loaded bundle; a new URL unloads it with false,
					// which keeps already loaded objects, and clears isLoading so the next
					// LoadBundle downloads afresh.
					if (status.url != bundleURL.url)
					{
						if (status.bundle != null)
						{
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
				Logger.InfoCh("asset", new object[] { "Manifest:", bundleURL.id, "->", bundleURL.url });
			}
		}
		else
		{
			// Empty manifest text triggers a full cache clear when the cache holds anything,
			// reporting the bytes freed.
			if (Caching.spaceOccupied > (long)0)
			{
				Analytics.TrackEvent("assetbundle.cacheclear", new Dictionary<string, string>
				{
					{ "prf_memory_freed", Caching.spaceOccupied.ToString() }
				});
				Caching.CleanCache();
			}
			yield break;
		}
	}

	/// <summary>
	/// Returns null and logs once per bundle name when the bundle is not in memory.
	/// </summary>
	public UnityEngine.Object Load(UnityAsset asset, ELODLevel lodLevel)
	{
		UnityEngine.Object loadedAsset = null;
		BundleLoader.BundleStatus bundleStatus = null;
		string id = asset.id;
		string bundleName = this.ResolveValidBundleName(asset.unityAssetTO.bundle);
		if (!this.bundleStates.TryGetValue(bundleName, out bundleStatus) || bundleStatus == null || bundleStatus.bundle == null)
		{
			if (!BundleLoader.warnedBundleIds.Contains(bundleName))
			{
				BundleLoader.warnedBundleIds.Add(bundleName);
				Logger.Error(13, new object[] { "Bundle '" + bundleName + "' has not been loaded!" });
			}
			return null;
		}
		// Only non-null results are cached, so a missing asset is looked up again on each call.
		if (!this.assets.TryGetValue(id, out loadedAsset))
		{
			loadedAsset = bundleStatus.bundle.LoadAsset(id);
			if (loadedAsset != null)
			{
				this.assets.Add(id, loadedAsset);
			}
			else if (!string.IsNullOrEmpty(id))
			{
				Logger.Warn(new object[] { "Bundle '" + bundleName + "' does not contain '" + id + "'" });
			}
		}
		return loadedAsset;
	}

	public static string GetVersionFilenameForPlatform()
	{
		string platformName = string.Empty;
		Debug.Log(string.Concat("Application.platform ", Application.platform));
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			platformName = "ios";
		}
		else
		{
			platformName = "android";
		}
		// On iOS the result is the app version followed by -ios.txt; any other platform gets
		// -android.txt.
		return string.Concat(AppConfig.APP_VERSION, "-", platformName, ".txt");
	}

	/// <summary>
	/// Shared download state for one bundle name, changed by both LoadBundle and
	/// GetVersionManifest.
	/// </summary>
	internal class BundleStatus
	{
		internal bool isLoading;

		internal string id;

		internal string url;

		internal AssetBundle bundle;

		public BundleStatus()
		{
		}

		internal event Action<string> OnError;

		internal event Action<float> OnProgress;

		/// <summary>
		/// Null checks keep a status with no subscribers from throwing.
		/// </summary>
		internal void TriggerError(string error)
		{
			if (this.OnError != null)
			{
				this.OnError(error);
			}
		}

		internal void TriggerProgress(float progress)
		{
			if (this.OnProgress != null)
			{
				this.OnProgress(progress);
			}
		}
	}
}
