// Stand-in for the Unity engine (UnityEngine.Screen, Input, Touch, KeyCode, SystemInfo,
// SleepTimeout, TouchScreenKeyboard): a landscape screen of fixed size, one finger whose touches
// and drags come from StandIn.Touchscreen (the player's `touch` and `drag` lines) frame by frame,
// and plain device values.
using System;

namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5,
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 in this stub, unlike Unity, which reports the current size of the
        /// screen or window.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
        public static float dpi { get { return 160f; } }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static bool autorotateToPortrait { get; set; } = true;
        public static bool autorotateToPortraitUpsideDown { get; set; } = true;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
    }

    /// <summary>
    /// One finger, as a device reports it (mouse button 0 follows the finger): StandIn.Touchscreen
    /// says where it is this frame. The position stays where the finger was last lifted.
    /// </summary>
    public static class Input
    {
        public static Vector3 mousePosition { get { return StandIn.Touchscreen.s_Frame.Position; } }
        public static bool mousePresent { get { return false; } }
        /// <summary>
        /// At most one touch is ever counted here, while Unity counts every finger on the screen.
        /// </summary>
        public static int touchCount { get { return StandIn.Touchscreen.s_Frame.Phase != StandIn.Touchscreen.Phase.None ? 1 : 0; } }
        public static Touch[] touches
        {
            get { return touchCount == 0 ? new Touch[0] : new[] { new Touch { position = StandIn.Touchscreen.s_Frame.Position } }; }
        }
        /// <summary>
        /// A fixed reading of a device lying flat in this stub; Unity reads the accelerometer.
        /// </summary>
        public static Vector3 acceleration { get { return new Vector3(0f, 0f, -1f); } }
        public static bool GetMouseButton(int button) { return button == 0 && (Is(StandIn.Touchscreen.Phase.Down) || Is(StandIn.Touchscreen.Phase.Held)); }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Is(StandIn.Touchscreen.Phase.Down); }
        public static bool GetMouseButtonUp(int button) { return button == 0 && Is(StandIn.Touchscreen.Phase.Up); }
        public static bool GetKeyUp(KeyCode key) { return false; }
        /// <summary>
        /// Always 0 here for any name, where Unity reads the configured axis and throws for a name
        /// that is not set up.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }

        static bool Is(StandIn.Touchscreen.Phase phase) { return StandIn.Touchscreen.s_Frame.Phase == phase; }
    }

    public class TouchScreenKeyboard
    {
        public static bool hideInput { get; set; }
    }

    public enum DeviceType
    {
        Unknown = 0,
        Handheld = 1,
        Console = 2,
        Desktop = 3,
    }

    public static class SystemInfo
    {
        public static string operatingSystem { get { return "Android OS (engine stand-in on " + Environment.OSVersion + ")"; } }
        public static string deviceModel { get { return "Engine stand-in"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Handheld; } }
        public static string deviceUniqueIdentifier
        {
            get
            {
                // A per-install id, kept with the player's prefs as a device keeps its id.
                const string key = "__deviceUniqueIdentifier";
                if (!PlayerPrefs.HasKey(key)) PlayerPrefs.SetString(key, Guid.NewGuid().ToString("N"));
                return PlayerPrefs.GetString(key);
            }
        }
        public static int graphicsMemorySize { get { return 1024; } }
        public static int systemMemorySize { get { return 2048; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static string graphicsDeviceName { get { return "None"; } }
        public static string graphicsDeviceVendor { get { return "None"; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "None"; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static bool supportsShadows { get { return false; } }
    }
}
