using UnityEngine;

/// <summary>
/// A row of the store's rank list.
/// </summary>
public class PlayerRankItem : MonoBehaviour
{
}
