// Stand-in for Unity's SceneManager.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedIndex = -1;

    /// <summary>
    /// Only records the index; Unity's LoadScene would load that scene.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex) => loadedIndex = sceneBuildIndex;
}
