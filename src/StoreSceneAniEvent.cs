using UnityEngine;

/// <summary>
/// Receives the animation events of the store's UI root.
/// </summary>
public class StoreSceneAniEvent : MonoBehaviour
{
}
