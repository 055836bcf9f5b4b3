/*
 * Places a health bar 4.5 units above a followed object every frame and turns it toward the main
 * camera. It tracks either a Fighter, set through SetFollowTarget, or a Staker, set through
 * SetStakerTarget, and both reset the percent to 1. The delegates Action_Hurt and
 * Action_StakerHurt are left for other code to invoke after damage. Each recomputes the fraction
 * from Blood and BloodOrigin, snaps the front bar to it and tweens the back bar there over 0.3
 * seconds, or hides the bar once blood reaches zero.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class BloodBar : MonoBehaviour
{
    public float BloodPercent = 0;
    public GameObject Obj_Front;
    public GameObject Obj_Back;
    public GameObject Obj_Follow;
    public Fighter _Fighter;
    public Staker _Staker;
    public Action Action_Hurt;
    public Action Action_StakerHurt;
    // Use this for initialization
    void Start ()
    {
        // The delegates are built here, so they stay null until Start has run.
        Action_Hurt = new Action(HurtChangeBlood);
        Action_StakerHurt = new Action(StakerHert);
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (Obj_Follow != null)
        {
            if (_Fighter != null)
            {
                if (_Fighter.CurrentDirection == EnumDirection.Right)
                {
                    gameObject.transform.position = Obj_Follow.transform.position + new Vector3(0, 4.5f, 0);
                }
                else
                {
                    gameObject.transform.position = Obj_Follow.transform.position + new Vector3(0, 4.5f, 0);
                }
            }
            else
            {
                gameObject.transform.position = Obj_Follow.transform.position + new Vector3(0, 4.5f, 0);
            }
            
        }

        // Runs after positioning, every frame, so the bar faces the camera from wherever it now
        // sits.
        gameObject.transform.LookAt (Camera.main.transform);
    }

    public void SetFollowTarget(GameObject obj, Fighter fighter)
    {
        Obj_Follow = obj;
        _Fighter = fighter;
        BloodPercent = 1;
    }

    public void SetStakerTarget(GameObject obj, Staker staker)
    {
        Obj_Follow = obj;
        _Staker = staker;
        BloodPercent = 1;
    }

    private void HurtChangeBlood()
    {
        // For example, Blood 30 of BloodOrigin 120 gives 0.25, which becomes the X scale of both
        // bars.
        BloodPercent = (float)_Fighter.Blood / _Fighter.BloodOrigin;
        if(_Fighter.Blood<=0)
        {
            // At zero or less the bar hides itself and resets the fighter's glow, skipping the
            // scale update.
            gameObject.SetActive(false);
            _Fighter.SetGlowStage(0);
            _Fighter.SetGlowEffect(false);
            return;
        }
        Obj_Front.transform.localScale = new Vector3(BloodPercent, 1, 1);
        // Killing any running tween first lets a quick second hit restart the lagging back bar
        // from its current scale.
        Obj_Back.transform.DOKill();
        Obj_Back.transform.DOScaleX(BloodPercent, 0.3F);
    }

    private void StakerHert()
    {
        BloodPercent = (float)_Staker.Blood / _Staker.BloodOrigin;
        if (_Staker.Blood <= 0)
        {
            gameObject.SetActive(false);
            return;
        }
        Obj_Front.transform.localScale = new Vector3(BloodPercent, 1, 1);
        Obj_Back.transform.DOKill();
        Obj_Back.transform.DOScaleX(BloodPercent, 0.3F);
    }
}
