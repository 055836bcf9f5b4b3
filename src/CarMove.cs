using UnityEngine;

public class CarMove : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (GameScene.Instance.PauseGame)
        {
            return;
        }
        // Moves 0.3 units per frame, ignoring Time.deltaTime, so at 60 fps it covers 18 units per
        // second. It is destroyed once past x = -10.
        transform.position -= Vector3.right * 0.3f;
        if(transform.position.x<-10)
        {
            Destroy(gameObject);
        }
	}
}
