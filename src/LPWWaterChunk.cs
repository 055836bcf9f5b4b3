/*
 * Declares an empty Unity component that adds no state or behaviour.
 */
using UnityEngine;

public class LPWWaterChunk : MonoBehaviour
{
}
