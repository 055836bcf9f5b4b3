using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts each test on a fresh start: no objects, no saved state, the tables reloaded; and builds
/// the few named objects a screen looks up, which the absent scenes would hold.
/// </summary>
public static class TestScene
{
    public static readonly List<string> Log = new List<string>();

    static TestScene()
    {
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "GameTests-PlayerPrefs.txt");
        UnityEngine.Debug.onLog += line => Log.Add(line);
    }

    public static void Fresh()
    {
        Engine.Reset();
        Log.Clear();
        PlayerPrefs.DeleteAll();
        NewStart();
        ConfigManager.onLanguageConvert = null;
        ConfigManager.Reset();
        YHApplicationImp.IncentivizedAdAvailable = false;
        YHApplicationImp.InterstitialAdAvailable = false;
        GameApplication.StartupScene = "StoreScene";
    }

    /// <summary>
    /// What a new start of the game sees: PlayerPrefs read from their file, and no player data
    /// read yet.
    /// </summary>
    public static void NewStart()
    {
        PlayerPrefs.Reload();
        typeof(PlayerData).GetField("_Instance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
    }

    /// <summary>A child of parent with that name and components.</summary>
    public static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        GameObject g = new GameObject(name);
        g.transform.SetParent(parent.transform);
        foreach (Type t in components) g.AddComponent(t);
        if (g.GetComponent<Text>() != null) g.GetComponent<Text>().text = "0";
        return g;
    }

    /// <summary>
    /// Every screen object the scene script declares a field for (mName, mName_Type), as the absent
    /// scene would hold them: one child per name, carrying the declared components.
    /// </summary>
    public static void BuildScreen(Component scene)
    {
        var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
        var objects = new Dictionary<string, GameObject>();
        foreach (var field in scene.GetType().GetFields(flags))
        {
            if (!field.Name.StartsWith("m") || !typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType)) continue;
            bool component = field.Name.Contains("_") && typeof(Component).IsAssignableFrom(field.FieldType);
            if (!component && field.FieldType != typeof(GameObject)) continue;
            string name = component ? field.Name.Substring(1, field.Name.LastIndexOf('_') - 1) : field.Name.Substring(1);
            if (!objects.TryGetValue(name, out GameObject g)) objects[name] = g = name == scene.name ? scene.gameObject : Child(scene.gameObject, name);
            if (component && g.GetComponent(field.FieldType) == null) g.AddComponent(field.FieldType);
            if (g.GetComponent<Text>() != null) g.GetComponent<Text>().text = "0";
        }
    }

    /// <summary>
    /// A prefab for the path carrying the components, with each object or engine component its
    /// inspector fields would hold made as a child, and empty lists.
    /// </summary>
    public static GameObject Prefab(string path, params Type[] components)
    {
        GameObject prefab = new GameObject(path);
        foreach (Type type in components)
        {
            Component c = prefab.AddComponent(type);
            foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                if (field.GetValue(c) != null && !(field.GetValue(c) is UnityEngine.Object o && o == null)) continue;
                if (field.FieldType == typeof(GameObject)) field.SetValue(c, Child(prefab, field.Name));
                else if (typeof(Component).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(Transform) && field.FieldType.Namespace != null)
                    field.SetValue(c, Child(prefab, field.Name, field.FieldType).GetComponent(field.FieldType));
                else if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                    field.SetValue(c, Activator.CreateInstance(field.FieldType));
            }
        }
        Resources.Set(path, prefab);
        return prefab;
    }

    /// <summary>The tip prefab, so that GameManager.ShowTips can show its text.</summary>
    public static void TipsPrefab()
    {
        GameObject tips = new GameObject("Tips");
        tips.AddComponent<Tips>();
        Child(tips, "Text", typeof(Text));
        Resources.Set("UI/Prefabs/Tips", tips);
    }

    /// <summary>Loads a scene as the game does; its root carries the scene script.</summary>
    public static T Load<T>(string scene) where T : Component
    {
        SceneManager.LoadScene(scene);
        Engine.RunFrames(1);
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(target, args);
    }
}
