using DG.Tweening;
using UnityEngine;

public class UITweenMotion : MonoBehaviour
{
    public float ScaleRate = 1.5f;

    public float LoopTime = 0.3f;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnEnable()
    {
        // 999 yoyo loops between current scale and ScaleRate; a new loop is added on each enable
        // without killing the previous one.
        transform.DOScale(Vector3.one * ScaleRate, LoopTime).SetLoops(999, LoopType.Yoyo);
    }
}
