// Stand-in for the Unity engine (UnityEngine.Debug, LogType): log lines go to standard output and
// to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static class Debug
    {
        static readonly object s_Lock = new object();

        internal static bool s_DebugBuild;

        /// <summary>A release player: false; a development build (PlayerLoop.DevelopmentBuild): true.</summary>
        public static bool isDebugBuild { get { return s_DebugBuild; } }

        public static void Log(object message) { Write(LogType.Log, message, null); }
        /// <summary>
        /// The context argument is ignored here and in the warning and error overloads below,
        /// whereas Unity uses it to link the console entry to that object.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message, null); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, null); }
        public static void LogError(object message) { Write(LogType.Error, message, null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, null); }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.ToString());
        }

        static void Write(LogType type, object message, string stackTrace)
        {
            string text = message == null ? "Null" : message.ToString();
            if (stackTrace == null && (type == LogType.Error || type == LogType.Exception))
            {
                stackTrace = Environment.StackTrace;
            }
            lock (s_Lock)
            {
                switch (type)
                {
                    case LogType.Log: Console.Out.WriteLine(text); break;
                    case LogType.Warning: Console.Out.WriteLine("Warning: " + text); break;
                    case LogType.Exception: Console.Out.WriteLine(stackTrace); break;
                    default: Console.Out.WriteLine(type + ": " + text); break;
                }
                Console.Out.Flush();
            }
            Application.OnLog(text, stackTrace ?? string.Empty, type);
        }
    }
}
