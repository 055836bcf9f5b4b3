using UnityEngine;

/// <summary>
/// Fits the canvas to the screen.
/// </summary>
public class ScreenAdapter : MonoBehaviour
{
}
