using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A fighter slot of the store's role grid: a tap hands its fighter to the store.
/// </summary>
public class RoleItem : MonoBehaviour, IPointerClickHandler
{
    public string FighterId;

    public void OnPointerClick(PointerEventData eventData)
    {
        StoreScene.Instance.OnClickRole(FighterId);
    }
}
