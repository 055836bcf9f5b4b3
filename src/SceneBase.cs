using UnityEngine;

/// <summary>
/// Base of the scene scripts (StoreScene, GameScene): the Unity messages they override.
/// </summary>
public class SceneBase : MonoBehaviour
{
    protected virtual void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }
}
