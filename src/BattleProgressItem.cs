using UnityEngine;

public class BattleProgressItem : MonoBehaviour
{
    public GameObject Obj_Pass;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// Shows Obj_Pass when v is true and hides it when v is false. Nothing else changes.
    /// </summary>
    public void SetStatus(bool v)
    {
        Obj_Pass.SetActive(v);
    }
}
