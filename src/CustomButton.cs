using UnityEngine;

/// <summary>
/// The press component a store button carries beside its Button; the level-3 tutorial disables
/// both. It holds no code.
/// </summary>
public class CustomButton : MonoBehaviour
{
}
