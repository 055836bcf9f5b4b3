using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts each test on a fresh start: no objects, no saved state, the tables reloaded. The scenes and
/// prefabs are absent, so it builds what they would hold: a loaded scene gets its screen objects
/// on its root before it wakes, and the game's prefabs carry their components and colliders.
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
        YHApplicationImp.RemoteSettings.Clear();
        GameApplication.StartupScene = "StoreScene";
        SceneManager.onSceneRoot = BuildScene;
        Prefabs();
    }

    /// <summary>
    /// What a new start of the game sees: PlayerPrefs read from their file, no player data read
    /// yet, and a new game manager with no actions waiting.
    /// </summary>
    public static void NewStart()
    {
        PlayerPrefs.Reload();
        typeof(PlayerData).GetField("_Instance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        typeof(GameManager).GetField("_Instance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        GameManager._ActionMainManager = new ActionMainManager();
    }

    /// <summary>Starts the game as the host does and runs its splash until the scene is awake.</summary>
    public static T Open<T>() where T : Component
    {
        GameApplication.StartupScene = typeof(T).Name;
        new GameObject("GameApplication").AddComponent<GameApplication>();
        return WaitFor<T>();
    }

    /// <summary>Runs frames until the scene of that script is loaded and awake.</summary>
    public static T WaitFor<T>() where T : Component
    {
        for (int frame = 0; frame < 60 * 6 && SceneManager.GetActiveScene().name != typeof(T).Name; frame++) Engine.RunFrames(1);
        Engine.RunFrames(1);
        return UnityEngine.Object.FindObjectOfType<T>();
    }

    /// <summary>Runs body as on a device whose culture writes decimals with a comma.</summary>
    public static void OnCommaDecimalDevice(Action body)
    {
        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            body();
        }
        finally
        {
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
    }

    /// <summary>A swipe on the screen, pressed, moved and released over three frames.</summary>
    public static void Swipe(float dx, float dy)
    {
        Input.mousePosition = new Vector3(500, 500, 0);
        Input.SetMouseButton(true);
        Engine.RunFrames(1);
        Input.mousePosition = new Vector3(500 + dx, 500 + dy, 0);
        Engine.RunFrames(1);
        Input.SetMouseButton(false);
        Engine.RunFrames(1);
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

    private static void BuildScene(GameObject root)
    {
        if (root.GetComponent<StoreScene>() is StoreScene store)
        {
            BuildScreen(store);
            store.PointModel = Child(store.ccRoles, "PointModel", typeof(PagePoint));
            Child(store.PointModel, "Select");
            Child(store.PointModel, "UnSelect");
            store.ScreenEvent = store.ccRoles.AddComponent<UGUIEvent>();
            for (int slot = 1; slot <= 8; slot++) Child(store.ccRoles, "RoleModel" + slot);
            Hide(store, "RecommondSkill", "Rank", "Setting", "SettingShowAd", "Cheating", "PopOutWindow", "PopOutPlayerWindow", "BuyCrystalGold");
        }
        if (root.GetComponent<GameScene>() is GameScene scene)
        {
            BuildScreen(scene);
            scene.ccMainCamera.tag = "MainCamera";
            scene.ccMainCamera.GetComponent<TargetFollowing>()._Camera = scene.ccMainCamera_Camera;
            // The camera wakes before the scene script, which reaches it on waking.
            TargetFollowing.Instance = scene.ccMainCamera.GetComponent<TargetFollowing>();
            Hide(scene, "ChallengeShow", "SkillPoseBg", "GameOver", "ButtonNext", "ImageArrow1", "ImageArrow2", "ImageArrow3", "ImageArrow4", "ImageArrow5", "ImageArrow6");
        }
    }

    /// <summary>The popups and prompts a screen opens itself start hidden.</summary>
    private static void Hide(Component scene, params string[] names)
    {
        foreach (string name in names) YHUtils.FindGameObjectByNameInAllChildren(scene.gameObject, name).SetActive(false);
    }

    /// <summary>
    /// Every screen object the scene script declares a field for (mName, mName_Type), as the absent
    /// scene would hold them: one child per name, carrying the declared components.
    /// </summary>
    private static void BuildScreen(Component scene)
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

    /// <summary>
    /// The prefabs the game loads: fighters (a body on the root with its upright collider, a head,
    /// a limb of the ragdoll), levels standing on a ground, stakes, plates, bars and the tip.
    /// </summary>
    private static void Prefabs()
    {
        foreach (SkillTemplate skill in SkillTemplate.Dic().Values)
        {
            if (!skill.IsStorageSkill) continue;
            GameObject prefab = new GameObject(skill.Model);
            Fighter fighter = prefab.AddComponent<Fighter>();
            fighter._Rigidbody = prefab.AddComponent<Rigidbody>();
            fighter._Rigidbody.mass = 20;
            fighter.FighterCollider = prefab.AddComponent<CapsuleCollider>();
            fighter.FighterCollider.center = new Vector3(0, 1.5f, 0);
            fighter.FighterCollider.height = 3;
            fighter.Obj_Head = Child(prefab, "Head", typeof(SphereCollider));
            fighter.FighterHeadCollider = fighter.Obj_Head.GetComponent<SphereCollider>();
            fighter.FighterHeadCollider.center = new Vector3(0, 2.6f, 0);
            fighter.FighterHeadCollider.radius = 0.4f;
            fighter.Obj_Rotate = Child(prefab, "Rotate");
            GameObject model = Child(fighter.Obj_Rotate, "Model", typeof(Animator), typeof(SkillAnimator));
            fighter.Animator_FightUnit = model.GetComponent<Animator>();
            fighter._SkillAnimator = model.GetComponent<SkillAnimator>();
            fighter._Render = Child(model, "Body", typeof(SkinnedMeshRenderer)).GetComponent<SkinnedMeshRenderer>();
            fighter._RenderEnemy = Child(model, "EnemyBody", typeof(SkinnedMeshRenderer)).GetComponent<SkinnedMeshRenderer>();
            fighter._RigidBodyRogDoll = Child(model, "Spine", typeof(Rigidbody), typeof(BoxCollider)).GetComponent<Rigidbody>();
            fighter.Obj_Unit = Child(prefab, "Unit");
            foreach (var field in typeof(Fighter).GetFields())
                if (field.FieldType.IsGenericType && field.GetValue(fighter) == null) field.SetValue(fighter, Activator.CreateInstance(field.FieldType));
            Resources.Set(skill.Model, prefab);
        }
        foreach (MapTemplate map in MapTemplate.Dic().Values)
        {
            GameObject level = Prefab("Entities/Level/" + map.MapName);
            Child(level, "Barrels");
            GameObject ground = Child(level, "Ground", typeof(BoxCollider));
            ground.layer = LayerMask.NameToLayer("Ground");
            ground.transform.position = new Vector3(100, -0.5f, 0);
            ground.GetComponent<BoxCollider>().size = new Vector3(300, 1, 20);
        }
        GameObject stake = Prefab(MapTemplate.Tem("5").StakeModel, typeof(Staker), typeof(BoxCollider));
        stake.layer = LayerMask.NameToLayer("Enemy");
        stake.GetComponent<BoxCollider>().center = new Vector3(0, 1, 0);
        stake.GetComponent<BoxCollider>().size = new Vector3(1, 2, 4);
        Prefab("Entities/UI/NamePlate", typeof(Name), typeof(MeshRenderer));
        Prefab("Entities/MapElement/Bloodbar1", typeof(BloodBar));
        Prefab("Entities/MapElement/Bloodbar2", typeof(BloodBar));
        Prefab("UI/Prefabs/BattleProgressItemModel", typeof(BattleProgressItem));
        Prefab("Effect/Smok_b", typeof(ParticleSystem));
        GameObject tips = new GameObject("Tips");
        tips.AddComponent<Tips>();
        Child(tips, "Text", typeof(Text));
        Resources.Set("UI/Prefabs/Tips", tips);
    }
}
