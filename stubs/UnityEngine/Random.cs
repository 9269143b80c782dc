// Stand-in for the Unity engine (UnityEngine.Random): seeded pseudo-random numbers.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Random = new System.Random();

        public static int seed
        {
            set { s_Random = new System.Random(value); }
        }

        /// <summary>A float in [min, max] (both ends inclusive, as Unity's).</summary>
        public static float Range(float min, float max)
        {
            return min + (float)s_Random.NextDouble() * (max - min);
        }

        /// <summary>An int in [min, max) (max exclusive); min when the range is empty.</summary>
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return s_Random.Next(min, max);
        }

        public static float value { get { return (float)s_Random.NextDouble(); } }
    }
}
