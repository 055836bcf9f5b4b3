using UnityEngine;

/// <summary>
/// The press effect of a button; disabled while the tutorial locks the button.
/// </summary>
public class CustomButton : MonoBehaviour
{
}
