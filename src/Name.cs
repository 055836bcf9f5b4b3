/*
 * Each frame moves this object 5 units above Obj_Follow, turns it to face the main camera, and
 * deactivates it once _Fighter reports death. SetFollowTarget supplies both references.
 */
using UnityEngine;

public class Name : MonoBehaviour
{
    public GameObject Obj_Follow;

    public Fighter _Fighter;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void Update()
    {
        if (Obj_Follow != null)
        {
            if (_Fighter.CurrentDirection == EnumDirection.Left)
            {
                gameObject.transform.position = Obj_Follow.transform.position + new Vector3(0, 5f, 0);
            }
            else
            {
                gameObject.transform.position = Obj_Follow.transform.position + new Vector3(0, 5f, 0);
            }

        }

        gameObject.transform.LookAt(Camera.main.transform);

        if(_Fighter.IsDeath() && gameObject.activeSelf)
        {
            // Deactivating the object also stops Update, so it stays hidden unless something else
            // reactivates it.
            gameObject.SetActive(false);
        }
    }

    public void SetFollowTarget(GameObject obj, Fighter fighter)
    {
        Obj_Follow = obj;

        _Fighter = fighter;
    }
}
