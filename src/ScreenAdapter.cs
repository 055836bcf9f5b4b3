using UnityEngine;

/// <summary>
/// The component the scene's canvas carries for fitting it to the screen; it holds no code.
/// </summary>
public class ScreenAdapter : MonoBehaviour
{
}
