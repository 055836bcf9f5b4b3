using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The tip that pops up with a message and goes away by itself.
/// </summary>
public class Tips : MonoBehaviour
{
    public void Show(string s)
    {
        GetComponentInChildren<Text>().text = s;
        DebugTool.Instance.Log("Tips: " + s);
        gameObject.AddComponent<AutoDestory>().Init(1.5f);
    }
}
