/*
 * Runs a target that can patrol between xMin and xMax, take hits, and tell GameScene when its
 * health runs out. Start plays a short squash-and-stretch tween, and patrol begins only after the
 * tween sequence ends. InitStaker sets the range, speed and random health, faces the Staker toward
 * the farther end of its range, and creates its blood bar. Hit lowers health, notifies the bar,
 * and knocks the Staker back with DOTween.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Staker : MonoBehaviour
{

    public bool CanMove;

    private float xMin;
    private float xMax;

    private float MoveSpeed;

    /// <summary>
    /// False until WaitObjEffect finishes. InitStaker clears it again, so InitStaker must run
    /// before that sequence ends or patrol never starts.
    /// </summary>
    private bool ChangeSymbol;

    public EnumDirection Direction;

    private float moveRange = 5;
    private float moveTime = 0.4f;

    public int Blood;
    public int BloodOrigin;

    public BloodBar _BloodBar;

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(WaitObjEffect());
    }

    // Update is called once per frame
    void Update()
    {
        if (GameScene.Instance.IsGameOver)
        {
            return;
        }
        if (CanMove && ChangeSymbol)
        {
            Moving();
        }

    }

    public void InitStaker(bool canMove, float rangeMin, float rangeMax, float moveSpeed, int blood)
    {
        ChangeSymbol = false;

        xMin = rangeMin;

        xMax = rangeMax;

        CanMove = canMove;

        MoveSpeed = moveSpeed;

        // The integer form of Random.Range excludes its upper bound, so blood 5 gives 1 to 4 and
        // blood 1 gives 1. BloodOrigin keeps the value passed in.
        Blood = Random.Range(1, blood);

        BloodOrigin = blood;
        //检测Staker移动方向

        float distToMin = Mathf.Abs(this.gameObject.transform.position.x - rangeMin);

        float distToMax = Mathf.Abs(this.gameObject.transform.position.x - rangeMax);

        // Faces the farther end of the range. Example: at x 2 with range 0 to 10, the distances
        // are 2 and 8, so the Staker heads right.
        if (distToMin < distToMax)
        {
            Direction = EnumDirection.Right;
        }
        else
        {
            Direction = EnumDirection.Left;
        }

        SetBloodBar();
    }

    private void Moving()
    {
        if (Direction == EnumDirection.Left)
        {
            transform.position -= new Vector3(this.MoveSpeed * Time.deltaTime, 0, 0);

            if (transform.position.x < xMin)
            {
                // Turns only after crossing the limit, so the Staker can pass it by one frame's
                // step.
                Direction = EnumDirection.Right;
            }
        }
        else
        {
            transform.position += new Vector3(this.MoveSpeed * Time.deltaTime, 0, 0);

            if (transform.position.x > xMax)
            {
                Direction = EnumDirection.Left;
            }
        }
    }

    public IEnumerator WaitObjEffect()
    {
        Vector3 m_Scale = Vector3.one;

        // The scale sequence runs 1.1×0.8, 0.8×1.1, 1.07×0.85, then back to 1. The waits match the
        // first three tweens, so patrol starts 0.25 seconds in, while the last 0.1-second tween is
        // still running.
        this.gameObject.transform.DOScale(new Vector3(m_Scale.x * 1.1f, m_Scale.y * 0.8f, m_Scale.z), 0.05f);
        yield return new WaitForSeconds(0.05f);

        this.gameObject.transform.DOScale(new Vector3(m_Scale.x * 0.8f, m_Scale.y * 1.1f, m_Scale.z), 0.1f);
        yield return new WaitForSeconds(0.1f);

        this.gameObject.transform.DOScale(new Vector3(m_Scale.x * 1.07f, m_Scale.y * 0.85f, m_Scale.z), 0.1f);
        yield return new WaitForSeconds(0.1f);

        this.gameObject.transform.DOScale(m_Scale, 0.1f);

        ChangeSymbol = true;
    }


    public void SetBloodBar()
    {
        GameObject obj = YHUtils.Instantiate("Entities/MapElement/Bloodbar2", GameScene.Instance.ccScene3d.transform);

        _BloodBar = obj.GetComponent<BloodBar>();

        _BloodBar.SetStakerTarget(gameObject, this);

        GameScene.Instance.List_NeedDestoryObj.Add(obj);
    }

    public void Hit(EnumDirection fighterDir)
    {
        Blood--;

        _BloodBar.Action_StakerHurt?.Invoke();

        if(Blood <= 0)
        {
            GameScene.Instance.KillStake();
        }
        else
        {
            if (CanMove)
            {
                // Patrol pauses during the knockback, and OnComplete turns it back on. This branch
                // does not clamp the knockback to the range.
                CanMove = false;

                if (fighterDir == EnumDirection.Left)
                {
                    transform.DOMoveX(transform.localPosition.x - moveRange, moveTime).OnComplete(() => { CanMove = true; });
                }
                else
                {
                    transform.DOMoveX(transform.localPosition.x + moveRange, moveTime).OnComplete(() => { CanMove = true; });
                }

            }
            else
            {
                float targetX;

                if (fighterDir == EnumDirection.Left)
                {
                    targetX = transform.localPosition.x - moveRange;

                    // A Staker that is not moving is clamped to its range. Example: at x 8 with
                    // xMax 10, a hit to the right aims for 13 and is clamped to 10.
                    if (targetX < xMin)
                    {
                        targetX = xMin;
                       
                    }

                    transform.DOMoveX(targetX, moveTime);
                }
                else
                {
                    targetX = transform.localPosition.x + moveRange;

                    if (targetX > xMax)
                    {
                        targetX = xMax;

                    }

                    transform.DOMoveX(targetX, moveTime);
                }
            }
        }
        
    }

}
