using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class AddForce : MonoBehaviour
{
    public Rigidbody _Rigidbody;
    public Vector3 Force;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The push happens once per enable, not each frame. ForceMode.Force spreads it over one
    /// physics step.
    /// </summary>
    public void OnEnable()
    {
        _Rigidbody.AddForce(Force, ForceMode.Force);
    }
}
