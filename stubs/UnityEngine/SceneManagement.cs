// Stand-in for the Unity engine, written for running the game's scripts off the engine: scenes
// by build index, loaded by the host at the start of the next frame. Not Unity's code.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = Host.activeScene };
        }

        /// <summary>
        /// Every object of the open scene goes, and the scene that the build settings hold at this
        /// index is built, when the next frame starts.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Host.pendingScene = sceneBuildIndex;
        }
    }
}
