// Stands in for Unity's scene management: the build's scenes in order, and the active one.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name, int buildIndex);

public static class SceneManager
{
    public static string[] scenesInBuild;
    static int active;

    public static Scene GetActiveScene() => new Scene(scenesInBuild[active], active);

    public static void LoadScene(string sceneName) => LoadScene(System.Array.IndexOf(scenesInBuild, sceneName));

    public static void LoadScene(int sceneBuildIndex)
    {
        active = sceneBuildIndex;
        Debug.Log("load scene " + scenesInBuild[active]);
    }
}
