// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): a load happens at the end of
// the frame, when the host builds the named scene.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.pendingScene = sceneName;
    }
}
