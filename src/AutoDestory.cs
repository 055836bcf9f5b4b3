using UnityEngine;

public class AutoDestory : MonoBehaviour
{
    public float LifeTime = 0;

    public bool IsStart = false;

	// Use this for initialization
	void Start ()
    {
        IsStart = true;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if(IsStart)
        {
            LifeTime -= Time.deltaTime;
            // LifeTime defaults to 0, so the object goes on its first Update unless Init set a
            // longer time.
            if(LifeTime<0)
            {
                Destroy(gameObject);
            }
        }
	}

    public void Init(float time)
    {
        LifeTime = time;
        IsStart = true;
    }
}
