// Stand-in for the Unity engine's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int? loaded;

    public static void LoadScene(int sceneBuildIndex) => loaded = sceneBuildIndex;
}
