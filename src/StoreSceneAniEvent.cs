using UnityEngine;

/// <summary>
/// The component the store's UI root carries for its animation events; it holds no code.
/// </summary>
public class StoreSceneAniEvent : MonoBehaviour
{
}
