using UnityEngine;

/// <summary>
/// One indicator dot of the store's role pages: its Select child shows on the current page, its
/// UnSelect child on the others.
/// </summary>
public class PagePoint : MonoBehaviour
{
    public void SetSelect(bool isSelect)
    {
        GameObject select = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Select");
        GameObject unSelect = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnSelect");
        select.SetActive(isSelect);
        unSelect.SetActive(!isSelect);
    }
}
