// Stand-in for the Unity engine, written for running the game's scripts off the engine: audio
// sources that keep their state and make no sound. Not Unity's code.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    /// <summary>
    /// A named placeholder: there is no sound data.
    /// </summary>
    public class AudioClip : Object
    {
    }
}
