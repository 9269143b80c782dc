/*
 * Static store of device capability flags and level-of-detail choices. UpdateDeviceDetails
 * estimates the physical screen width from DPI to choose between tablet and phone, then logs
 * system details. UpdateUsingConfig matches the device model against wildcard lists from config,
 * checks Android graphics memory and the memory threshold, and lets feature flags override each
 * automatic level. Model is read once from android.os.Build, falling back to SystemInfo, and is
 * cached for all later matching.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class WolfDevice
{
    /// <summary>
    /// Physical width threshold in inches; for example, 1080 pixels at 240 dpi is exactly 4.5
    /// inches and counts as a tablet.
    /// </summary>
    public const float MIN_TABLET_SCREEN_WIDTH_INCHES = 4.5f;
    public static bool IsLowPerformance = false;
    public static bool IsUltraLOD = false;
    public static ELODLevel GeneralLOD = ELODLevel.High;
    public static ELODLevel LightingLOD;
    public static ELODLevel WaterLOD;
    public static ELODLevel ShadowsLOD;
    public static bool IsTablet = false;
    public static bool IsLowMemory = false;

    /// <summary>
    /// Cached model string; null until Model is first read.
    /// </summary>
    static String _model;

    public static void UpdateDeviceDetails()
    {
        if (Screen.dpi > 0)
        {
            // Integer pixels divided by float dpi gives inches; for example, 2048 / 264 is about
            // 7.76.
            float estimatedWidthInInches = Screen.width / Screen.dpi;
            float estimatedHeightInInches = Screen.height / Screen.dpi;
            Logger.InfoCh("UI", "Estimated physical screen size: " + estimatedWidthInInches + "x" + estimatedHeightInInches + "inches.");
            IsTablet = estimatedWidthInInches >= MIN_TABLET_SCREEN_WIDTH_INCHES;
        }
        else
        {
            Logger.InfoCh("UI", "Can not determine screen DPI, assuming phone.");
            // Unity reports a dpi of zero when it cannot determine one, and that case is treated
            // as a phone.
            IsTablet = false;
        }
        PrintSysInfo();
    }
    
    public static void PrintSysInfo()
    {
        Logger.InfoCh("UI", "Screen size: " + Screen.width + "x" + Screen.height + " DPI: " + Screen.dpi);
        Logger.InfoCh("UI", "Is Tablet: " + IsTablet);
        Logger.Info("SystemInfo.systemMemorySize = " + SystemInfo.systemMemorySize);
        Logger.Info("SystemInfo.graphicsMemorySize = " + SystemInfo.graphicsMemorySize);
        Logger.Info("SystemInfo.deviceModel = " + Model + " (" + SystemInfo.deviceModel + ")");
        Logger.Info("SystemInfo.graphicsDeviceVersion = " + SystemInfo.graphicsDeviceVersion);
        Logger.Info("SystemInfo.supportsShadows = " + SystemInfo.supportsShadows);
        Logger.Info("SystemInfo.graphicsShaderLevel = " + SystemInfo.graphicsShaderLevel);
        Logger.Info("SystemInfo.graphicsMultiThreaded = " + SystemInfo.graphicsMultiThreaded);
        Logger.Info("SystemInfo.processorCount = " + SystemInfo.processorCount);
        Logger.Info("Supports blur = " + IsBlurSupported());
        // A size of zero means the Android query failed, so nothing is logged.
        int size = GetMaxTextureSize();
        if (size > 0)
        {
            Logger.Info("Max texture size = " + GetMaxTextureSize());
        }
    }

    public static float GetScreenRatio()
    {
        // For example, 1920x1080 gives about 1.78; IsSDScreenRatio is true below 1.6, as with
        // 1024x768 at about 1.33.
        return (float)Screen.width / (float)Screen.height;
    }

    public static bool IsSDScreenRatio()
    {
        return GetScreenRatio() < 1.6f;
    }
    
    public static void UpdateUsingConfig()
    {
        // A model in the low-performance list is enough; otherwise, Android devices with graphics
        // memory at or below the configured amount are also treated as low performance.
        IsLowPerformance = MatchesDeviceExpression(Config.Globals.lodLowModels);
        if (IsLowPerformance == false)
        {
            try
            {
                if (Application.platform == RuntimePlatform.Android && SystemInfo.graphicsMemorySize <= Config.Globals.lodLowAndroidGraphicsMemory)
                {
                    IsLowPerformance = true;
                }
            }
            catch (Exception)
            {
                // ignore other platforms lacking (0-value) support for graphicsMemorySize
            }
        }

        Application.targetFrameRate = GameFeatures.Instance.Display_TargetFPS;
        // Each level keeps its automatic value unless the matching feature flag is True or False,
        // which forces High or Low.
        GeneralLOD = ParseLevelSetting(IsLowPerformance ? ELODLevel.Low : ELODLevel.High, GameFeatures.Instance.Display_HighGeneralLOD);
        LightingLOD = ParseLevelSetting(LODEvaluator.EvaluateLighting(), GameFeatures.Instance.Display_HighLightingLOD);
        WaterLOD = ParseLevelSetting(LODEvaluator.EvaluateWater(), GameFeatures.Instance.Display_HighWaterLOD);
        ShadowsLOD = ParseLevelSetting(MatchesDeviceExpression(Config.Shared.globals.lodHighShadowsDevices) ? ELODLevel.High : ELODLevel.Low, GameFeatures.Instance.Display_HighShadowsLOD);
        // Compared in megabytes, the unit SystemInfo.systemMemorySize reports.
        IsLowMemory = SystemInfo.systemMemorySize < Config.Shared.globals.lowMemoryThresholdMb;
        IsUltraLOD = MatchesDeviceExpression(Config.Globals.lodUltraDevices);

        TouchScreenKeyboard.hideInput = Config.UIConfig.hideKeyboardInputPreview;

        Logger.Info("Device Model: " + Model + "  IsLowPerformance=" + IsLowPerformance + "  GeneralLOD=" + LODUtils.ToString(GeneralLOD));
    }

    public static bool IsBlurSupported()
    {
        return !MatchesDeviceExpression(Config.Shared.globals.lodBlurUnsupportedDevices);
    }
    /// <summary>
    /// For example, autoLevel Low with DontCare stays Low, while the same level with True becomes
    /// High.
    /// </summary>
    static ELODLevel ParseLevelSetting(ELODLevel autoLevel, BooleanOrDontCare featureFlag)
    {
        if (featureFlag == BooleanOrDontCare.DontCare)
        {
            return autoLevel;
        }
        return featureFlag == BooleanOrDontCare.True ? ELODLevel.High : ELODLevel.Low;
    }

	/// <summary>
	/// Patterns are trimmed and compared case-insensitively: "abc*" matches models starting with
	/// abc, "*abc" matches models ending with it, "*abc*" matches models containing it, and any
	/// other pattern needs exact equality. Null entries and entries shorter than three characters
	/// are skipped.
	/// </summary>
	static bool MatchesDeviceExpression(ICollection<string> lowLodDeviceExpressions)
    {
        string model = Model.ToLower(); // It's actually ToLower() that can cause a thread safe exception...
        foreach (string deviceExpression in lowLodDeviceExpressions)
        {
            if (deviceExpression == null)
            {
                continue;
            }

            string candidate = deviceExpression.Trim().ToLower();
            if (candidate.Length < 3)
            {
                continue;
            }

            if (candidate.StartsWith("*"))
            {
                if (candidate.EndsWith("*"))
                {
                    // A length of 3 here means one inner character, as in *a*, which is skipped
                    // too, so contains patterns need at least two inner characters.
                    if (candidate.Length <= 3)
                    {
                        // "*" and "**" not valid...
                        continue;
                    }
                    // Strips both asterisks; for example, "*note*" becomes "note".
                    string innerPart = candidate.Substring(1, candidate.Length - 2);
                    if (model.Contains(innerPart))
                    {
                        return true;
                    }
                }
                else
                {
                    string end = candidate.Substring(1);
                    if (model.EndsWith(end))
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (candidate.EndsWith("*"))
                {
                    string start = candidate.Substring(0, candidate.Length - 1);
                    if (model.StartsWith(start))
                    {
                        return true;
                    }
                }
                else
                {
                    if (model == candidate)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static int GetMaxTextureSize()
    {
        try
        {
            // Calls GLES20.glGetIntegerv with GL_MAX_TEXTURE_SIZE through the Java bridge, writing
            // into a one-element IntBuffer; on other platforms, or on any failure, the exception
            // is logged and 0 is returned.
            using (var glClass = new AndroidJavaClass("android.opengl.GLES20"))
            {
                using (var intBufferClass = new AndroidJavaClass("java.nio.IntBuffer"))
                {
                    var intBuffer = intBufferClass.CallStatic<AndroidJavaObject>("allocate", 1);
                    var status = glClass.GetStatic<int>("GL_MAX_TEXTURE_SIZE");
                    glClass.CallStatic("glGetIntegerv", status, intBuffer);
                    var maxTextureSize = intBuffer.Call<int>("get", 0);
                    return maxTextureSize;
                }
            }
        }
        catch (Exception e)
        {
            Logger.Warn("Failed GetMaxTextureSize " + e);
            return 0;
        }
    }

    public static string AndroidDesignName
    {
        get
        {
            try
            {
                // Returns Build.DEVICE, or an empty string when the Java class cannot be reached;
                // unlike Model, the result is not cached.
                var buildClass = new AndroidJavaClass("android.os.Build");
                return buildClass.GetStatic<string>("DEVICE");
            }

            catch (Exception e)
            {
                Logger.Warn("Failed to get android.os.Build.DEVICE" + e);
            }
            return string.Empty;
        }
    }

    public static string Model
    {
        get
        {
            // Only the first read queries the platform; later reads return the cached value.
            if (_model == null)
            {
                try
                {
                    var buildClass = new AndroidJavaClass("android.os.Build");
                    _model = buildClass.GetStatic<string>("MODEL");
                }

                catch (Exception e)
                {
                    Logger.Warn("Failed to get android.os.Build.MODEL" + e);
                }

                // This only applies when the Android MODEL value is unavailable, in which case the
                // cached model is SystemInfo.deviceModel unless that throws.
                try
                {
                    if (_model == null)
                    {
                        _model = SystemInfo.deviceModel;
                    }
                }

                catch (Exception)
                {
                    // "unknown" then becomes the value every device expression is matched against.
                    _model = "unknown";
                }
            }

            return _model;
        }
    }
}
