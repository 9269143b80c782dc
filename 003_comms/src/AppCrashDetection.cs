using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// TL;DR Will detect and report any crash that occurs between Logger.Init and the game client stopping.
/// 
/// If a session screen timestamp is still stored at game start, the last player session did not finish gracefully --> it's a crash.
/// Detected crashes are reported to the server together with the session duration.
/// </summary>
public static class AppCrashDetection
{
    /// <summary>
    /// Crash marker rule: a nonzero SessionScreenTimestamp at start means the previous run neither
    /// paused nor quit, since both clear it to 0.
    /// </summary>
    private static bool hasInit = false;
    private static bool crashDetected = false;

    /// <summary>
    /// Call on app start after Logger.Init().
    /// </summary>
    public static void InitAndDetect()
    {
        if (hasInit == true)
        {
            return;
        }

        hasInit = true;

        var appStartMarker = GetAppStartedMarker();
        if (appStartMarker > 0)
        {
            try
            {
                // Clear tracking
                MarkAppPausedOrEnded();

                var sessionStarted = DateUtils.UnixTimeStampToDateTime(appStartMarker);
                var sessionDuration = DateTime.UtcNow - sessionStarted;

                var sinceSeconds = ((int)sessionDuration.TotalSeconds).ToString();

                var logText = "Crash detected! Session was from " + sinceSeconds + " seconds ago.";
                if (Application.isEditor)
                {
                    Logger.Debug(logText);
                }
                else
                {
                    var tags = new Dictionary<string, string>() {
                        { "errorCode", ((int)ErrorCode.AppCrashDetected).ToString() },
                        { "sessionSince", sinceSeconds },
                    };
                    var cinta = AuthSettings.Instance.Cinta;
                    if (!string.IsNullOrEmpty(cinta))
                        tags.Add("cinta", cinta);

                    LogstashLogger.Instance.ReportLog(logText, tags);
                    // Set only outside the editor; in the editor a crash is just logged, and
                    // CheckCrashAndClear stays false.
                    crashDetected = true;
                    
                }
            }
            catch (Exception)
            {
                // We really don't want crash detection to crash, just fail silently
            }
        }
        else
        {
            Logger.InfoCh("UI", "No previous crash detected");
        }

        // Stores a fresh timestamp, which arms detection for this run until the next pause or
        // quit.
        MarkAppScreen("init");
    }

    /// <summary>
    /// Reports a detected crash once; later calls return false.
    /// </summary>
    public static bool CheckCrashAndClear()
    {
        var stored = crashDetected;
        crashDetected = false;
        return stored;
    }

    private static long GetAppStartedMarker()
    {
        return DeviceSettings.SessionScreenTimestamp;
    }

    public static void MarkAppScreen(string screenName)
    {
        DeviceSettings.SessionLastScreen = screenName;
        RefreshScreenTime();
        Logger.InfoCh("UI", "MarkAppScreen " + screenName);
    }

    private static void RefreshScreenTime()
    {
        DeviceSettings.SessionScreenTimestamp = DateUtils.DateTimeToUnixMSTimestamp(DateTime.UtcNow);
        // Saved to disk immediately so that the marker survives a hard crash.
        PlayerPrefs.Save();
    }

    public static void MarkAppResumed()
    {
        RefreshScreenTime();
        Logger.InfoCh("UI", "MarkAppResumed");
    }

    public static void MarkAppPaused()
    {
        MarkAppPausedOrEnded();
        Logger.InfoCh("UI", "MarkAppPaused");
    }

    public static void MarkAppEnded()
    {
        MarkAppPausedOrEnded();
        Logger.InfoCh("UI", "MarkAppEnded");
    }

    private static void MarkAppPausedOrEnded()
    {
        DeviceSettings.SessionScreenTimestamp = 0;
        DeviceSettings.SessionLastScreen = null;
        PlayerPrefs.Save();
    }
}
