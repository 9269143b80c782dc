using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Lazily created singleton. Instance creates the "App" object on first use and runs Init on it, so
/// any static caller can touch App before a scene sets it up.
/// </summary>
public class App : MonoBehaviour
{
	private bool initialised = false;
	private IEnumerator loadBundlesTask = null;

	private static App _instance;
	private DateTime pausedTime;
	public readonly ErrorIncidents Errors = new ErrorIncidents();

	public static App Instance
	{
		get
		{
			EnsureInit();
			return _instance;
		}
	}

	public static void EnsureInit()
	{
		if (_instance == null)
		{
			_instance = AppUtils.GetOrCreateStaticGameObject<App>("App");
			_instance.Init();
		}
	}

	protected void Init()
	{
		if (initialised)
		{
			return;
		}
		// The flag is set before the steps run, so a second call to Init returns at once and
		// nothing is initialised twice.
		initialised = true;

		// logs go first
		WolfLogging.Init();

		// Start detecting crashes as early as possible
		AppCrashDetection.InitAndDetect();

		// Init exchange details otherwise they appear notnull on the 
		// client, but crash later due to being null on the server.
		WolfIAP.Initialise();

		// Set translate callback
		SALang.Translator = Config.LangHandle;
		
		WolfDevice.UpdateDeviceDetails();

		GoogleConversionTracking.TrackStartup();

		AppUtils.GetOrCreateStaticGameObject<FpsRecorder>("FpsRecorder");

		Logger.Info("App Initialised...", this, "Version", AppConfig.APP_VERSION);

		// Never turn off the screen while running this app.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Restart()
	{
		Logger.Info("App Restart");

		if (Session.Exists)
		{
			Session.Instance.Stop();
		}

		// Shutdown all tweens
		Holoville.HOTween.HOTween.Kill();

		if (Application.isLoadingLevel)
		{
			Debug.LogWarning("App is in the middle of loading a level at restart time.");
		}

		// Destroy all rootUI components ahead of loading a new scene, to ensure that all remaining 
		// windows are closed.
		RootUI.RemoveElements();

		Sound.StopMusic();

		Application.LoadLevel("Main");
	}

	public void ProcessStartParams()
	{
		var startParams = PluginListener.Instance.SyncStartParams();
		foreach (var key in startParams.Keys)
		{
			Logger.InfoCh("plugins", "start param", key, startParams[key]);
		}
		if (startParams.ContainsKey("reminderAnalytic"))
		{
			var param = startParams["reminderAnalytic"];
			Analytics.TrackEvent("game_open_from_local_notif", "local_notif_id", param);
		}
		startParams.Clear();

	}

	private void OnApplicationPause(bool paused)
	{
		if (paused)
		{
			pausedTime = DateTime.UtcNow;
			
			if (Session.Exists)
			{
				Session.Instance.Pause();
			}
			
			// Let crash detection know that the app is paused
			AppCrashDetection.MarkAppPaused();
		}
		else
		{
			// Let crash detection know that app has resumed
			AppCrashDetection.MarkAppResumed();
			
			if (Session.Exists)
			{				
				var resumeTime = DateTime.UtcNow;
				// The restart threshold is never below 10 seconds. A missing config or setting
				// gives 10, and a setting of 300 restarts only after a pause of more than 5
				// minutes.
				var maxTime = Math.Max(10, Config.Shared?.globals?.resumeRestartAfterSecs ?? 0);
				// A resume time earlier than the pause time means the clock moved backwards, and
				// that also forces a restart.
				if (resumeTime < pausedTime || resumeTime > pausedTime.AddSeconds(maxTime))
				{
					Logger.InfoCh("UI", "Restart app due to sleeping for " + (resumeTime - pausedTime).TotalSeconds + " seconds.");
					Instance.Restart();
				}
				else
				{
					Session.Instance.Resume();
					Instance.ProcessStartParams();
				}
			}
		}
	}

	private void OnApplicationQuit()
	{
		if (Session.Exists)
		{
			Session.Instance.Stop();
		}

		AppCrashDetection.MarkAppEnded();
	}

	public Coroutine LoadRequiredStartupBundles()
	{
		if (loadBundlesTask != null)
		{
			StopCoroutine(loadBundlesTask);
			loadBundlesTask = null;
		}

		// Only one download runs at a time. The coroutine clears this field itself when it
		// finishes.
		loadBundlesTask = LoadBundles_Coroutine();

		// Runs on Session, so Session.StopAllCoroutines in the error restart also stops the
		// download.
		return Session.Instance.StartCoroutine(loadBundlesTask);
	}

	private IEnumerator LoadBundles_Coroutine()
	{
		var txt = Lang.Tran("loading-bundles", "Downloading additional content");
		var loadBundle = false;
		yield return ResourceLoader.Instance.LoadRequiredStartupBundles( (progress) =>
		{
			// Progress of exactly 0 or 1 is ignored, so a load that needs no download never shows
			// the download text.
			if (progress > 0.0f && progress < 1.0f)
			{
				if (!loadBundle)
				{
					loadBundle = true;
					Transition.SetText(txt);
				}
				Transition.SetProgress(progress);
				
				Transition.SetText($"{txt}\n{StringUtils.Percent(progress, "###")}%");
			}
		},
		(errorMessage) =>
		{
			// kill the progress bar
			Transition.SetProgress(0.0f);
			// set error text in transition
			var errorString = Lang.Tran("loading-bundles-error", "Downloading additional content - check your network connection");

			Transition.SetText(errorString);
		});
		// The bar and text are reset only if progress was shown at some point.
		if (loadBundle)
		{
			Transition.SetProgress(1.0f);
			Transition.SetText(string.Empty); // removes the loading string after download done
		}
		loadBundlesTask = null;
	}
}
