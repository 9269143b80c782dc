// Stand-in for the Unity engine (Caching, Profiler): the asset bundle cache is empty.
namespace UnityEngine
{
    public static class Caching
    {
        public static long spaceOccupied { get { return 0; } }
        public static long maximumAvailableDiskSpace { get; set; } = 4L * 1024 * 1024 * 1024;
        public static bool CleanCache() { return true; }
    }

    public static class Profiler
    {
        public static uint GetTotalAllocatedMemory() { return (uint)System.Math.Min(uint.MaxValue, System.GC.GetTotalMemory(false)); }
    }
}
