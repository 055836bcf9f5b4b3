// Stand-in for UnityEngine.SceneManagement. Scenes are not in the project: a loaded scene holds
// only its root object, named after the scene and carrying the script of that name where the game
// has one (StoreScene, GameScene, LoadingScene), and what a test builds on it before it wakes.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static string active = "";
        /// <summary>What the scene would hold: a test builds it on the root before the root wakes.</summary>
        public static Action<GameObject> onSceneRoot;

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        /// <summary>The load happens at the end of the frame, as Unity's does.</summary>
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }

        internal static void Load()
        {
            string sceneName = Engine.pendingScene;
            Engine.pendingScene = null;
            Engine.ClearScene(false);
            active = sceneName;
            Debug.Log("Scene loaded: " + sceneName + " at " + Time.time.ToString("0.00") + " s");
            Type script = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(sceneName))
                .FirstOrDefault(t => t != null && typeof(MonoBehaviour).IsAssignableFrom(t));
            GameObject root = new GameObject(sceneName);
            root.SetActive(false);
            if (script != null) root.AddComponent(script);
            onSceneRoot?.Invoke(root);
            root.SetActive(true);
        }
    }
}
