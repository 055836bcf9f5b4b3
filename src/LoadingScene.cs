using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The loading screen between two scenes: GotoScene shows it, and it loads the target on its
/// first frame.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    private static string TargetScene = "";

    public static void GotoScene(string scene, string loading = "LoadingScene")
    {
        TargetScene = scene;
        SceneManager.LoadScene(loading);
    }

    IEnumerator Start()
    {
        yield return null;
        SceneManager.LoadScene(TargetScene);
    }
}
