// Stand-in for the Unity engine (UnityEngine.Application): an Android player that is playing.
// LoadLevel loads the scene at the end of the frame through the loader the player registered;
// Quit ends the player loop; OpenURL prints the URL.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        French = 14,
        German = 15,
        Japanese = 22,
        Korean = 23,
        Spanish = 34,
        Unknown = 42,
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>Every log line (Debug.Log*, exceptions the loop catches) with its type.</summary>
        public static event LogCallback logMessageReceived;

        static string s_PersistentDataPath;

        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool isLoadingLevel { get { return Engine.s_LoadingLevel || Engine.s_PendingLevel != null; } }

        /// <summary>The folder the player keeps its files in (set by the player, option --data).</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    PersistentDataPath = Path.Combine(AppContext.BaseDirectory, "data");
                }
                return s_PersistentDataPath;
            }
        }

        internal static string PersistentDataPath
        {
            set
            {
                Directory.CreateDirectory(value);
                s_PersistentDataPath = Path.GetFullPath(value);
            }
        }

        /// <summary>At the end of this frame every object not kept by DontDestroyOnLoad goes, then the scene loads.</summary>
        public static void LoadLevel(string name)
        {
            Engine.s_PendingLevel = name;
        }

        public static void Quit()
        {
            Engine.s_QuitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.Out.WriteLine("OpenURL: " + url);
        }

        internal static void OnLog(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler == null) return;
            try
            {
                handler(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Out.WriteLine("Exception in a log handler: " + e);
            }
        }
    }
}
