// Stand-in for the Unity engine, written for running the game's scripts off the engine: the UI
// components that the scripts set. Not Unity's code.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
