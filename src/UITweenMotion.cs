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
        // 999 yoyo loops between scale 1 and ScaleRate; the loop of an earlier enable is killed
        // first, and the scale set back, so each enable starts alike.
        transform.DOKill();
        transform.localScale = Vector3.one;
        transform.DOScale(Vector3.one * ScaleRate, LoopTime).SetLoops(999, LoopType.Yoyo);
    }
}
