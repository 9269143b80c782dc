// Stand-in for the Unity engine (UnityEngine.Time): game time advanced by the player loop one
// steady frame at a time, scaled by timeScale; realtimeSinceStartup is wall-clock time.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_DeltaTime;
        static float s_Time;
        static float s_UnscaledTime;
        static float s_FixedDeltaTime = 0.02f;
        static float s_TimeScale = 1f;
        static int s_FrameCount;
        static bool s_InFixedStep;

        public static float deltaTime { get { return s_InFixedStep ? s_FixedDeltaTime * s_TimeScale : s_DeltaTime; } }
        public static float time { get { return s_Time; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static int frameCount { get { return s_FrameCount; } }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = value > 0.0001f ? value : 0.0001f; }
        }

        internal static void BeginFrame(float frameTime)
        {
            s_FrameCount++;
            // Frame time is used in full, with no cap like Unity's maximumDeltaTime, so one long
            // frame advances time by all of it.
            s_DeltaTime = frameTime * s_TimeScale;
            s_Time += s_DeltaTime;
            s_UnscaledTime += frameTime;
        }

        internal static bool InFixedStep { set { s_InFixedStep = value; } }

        internal static void Reset()
        {
            s_DeltaTime = 0f;
            s_Time = 0f;
            s_UnscaledTime = 0f;
            s_FrameCount = 0;
            s_TimeScale = 1f;
            s_FixedDeltaTime = 0.02f;
        }
    }
}
