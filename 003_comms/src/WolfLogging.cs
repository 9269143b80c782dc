using System;

using UnityEngine;

/// <summary>
/// This class is responsible for starting up logging and connecting up the callback for logs and exceptions
/// </summary>
public class WolfLogging
{
    static Transition.Lock transitionLock;

    public WolfLogging()
    {
    }

    public static void Init()
    {
        Loggable[] loggers = {
            new JBConsoleLogger(),
            new ConsoleLogger(),
            LogstashLogger.Instance,
        };
        Logger.Init( loggers );

        Logger.ListenForUnityLogs( ExtraUnityLogHandler );
    }

    public static void StartConsole()
    {
        if (JBConsole.instance == null) {
            JBConsole.Start();
            JBConsole.instance.Visible = false;
            JBLogger.instance.RecordStackTrace = false;
            JBConsole.instance.OnVisiblityChanged += HandleOnVisiblityChanged;
            JBCVisibleOnPress.RegisterToConsole();
            JBCEmail email = JBCEmail.RegisterToConsole( "bugs@studio.example", "Insert Bug Name Here" );
            email.Inverted = true;
            new DebugConsoleMenus();
            new DebugKeyBindings();
        }
    }

    static void HandleOnVisiblityChanged()
    {
        if ( JBConsole.instance.Visible ) {
            RootUI.Instance.TouchControlsEnabled = false;

            if ( transitionLock == null ) {
#if UNITY_IPHONE
                transitionLock = Transition.Show(TransitionType.InGame);
#else
                transitionLock = Transition.Show(TransitionType.QuickLoad);
#endif
            }
        } else {
            RootUI.Instance.TouchControlsEnabled = true;

            if ( transitionLock != null ) {
                transitionLock.Release();
                transitionLock = null;
            }
        }
    }

    static string PostFormatter(string body)
    {
        string deviceHeaderInfo = GetDeviceHeaderInfo();
        body = deviceHeaderInfo + "\n" + body;
        return body;
    }

    static string GetDeviceHeaderInfo()
    {
        string info = string.Empty;
        try {
            info += "Device Type: " + SystemInfo.deviceType + "\n";
            info += "Device Model: " + WolfDevice.Model + "\n";
            info += "Device Name: " + SystemInfo.deviceName + "\n";
            info += "Device OS: " + SystemInfo.operatingSystem + "\n";
            if (Session.Instance.Profile != null)
            {
                info += "Clide: " + Session.Instance.Profile.Clide + "\n";
            }
            info += "Environment: " + EnvironmentPrefs.environment + "\n";
            info += "App Version: " + GameVersion.VERSION + "\n";
            info += "CMS Version: " + Config.Shared.version + "\n";
            info += "*****";
        } catch (Exception) { // We really don't care if this fails, we still want to try report the error.
            info += "FAILED TO GET DEVICE INFO.\n";
        }
        return info;
    }

    static void ExtraUnityLogHandler(string logString, string stackTrace, LogType type)
    {
        if ( type == LogType.Error || type == LogType.Exception ) {
            if (!IsIgnoredError(logString)) {
                string hashableString = Logger.CreateUnityLogString( logString, stackTrace, type );
                int errorHash = Logger.CreateErrorHash( hashableString );
                if (Config.Shared == null ||
                    Config.Globals == null ||
                    !Config.Globals.passableUnityErrorCodes.Contains( errorHash )) {
                    ErrorIncident incident = new ErrorIncident( errorHash, null, hashableString );
                    incident.LogAsError = false;
                    incident.ReleatedToAppIntegrity = IsAppIntegrityError(logString);
                    incident.ReleatedToWriteProblem = IsWriteError(logString);
                    App.Instance.Errors.Throw( incident );
                }
            }
        }
    }

    public static bool IsIgnoredErrorCode(int errorCode)
    {
        return Config.Shared?.globals?.ignoredErrorCodes.Contains(errorCode) ?? false;
    }

    public static bool IsIgnoredError(string message)
    {
        return message.StartsWith("Stale touch detected") ||
            message.Contains("invalid seek position");
    }

    public static bool IsAppIntegrityError(string message)
    {
        return message.StartsWith("Inflate Error:");
    }

    public static bool IsWriteError(string message)
    {
        return message.StartsWith("IOException") ||
             message.StartsWith("UnauthorizedAccessException") ||
             message.StartsWith("Failed to open file at path");
    }
}
