// Stand-in for the Unity engine (AudioSource, AudioListener): nothing is played.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public bool playOnAwake { get; set; } = true;
        public void Play() { }
        public void Stop() { }
    }

    public sealed class AudioListener : Behaviour
    {
    }
}
