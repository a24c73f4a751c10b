// Stand-in for Unity's SceneManager (UnityEngine.SceneManagement): the load waits for the end of
// the frame, where Engine.Frame builds the scene registered under that index.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Engine.pendingScene = sceneBuildIndex; }
    }
}
