/*
 * Waits a set time and then runs a callback once. Each UpdateLogic call adds the frame time, and
 * when the total reaches FixPlanTime the action removes itself from its manager before invoking
 * the callback.
 */
using UnityEngine;

public class DelayDo : BaseAction
{
    private float FixPlanTime;
    private float FixElapseTime;
    
	public override void UpdateLogic()
    {
        FixElapseTime += Time.deltaTime;
        if (FixElapseTime >= FixPlanTime)
        {
            RemoveSelfFromManager();
            if (actionCallBackFunction != null)
                actionCallBackFunction();
        }
    }
    
	public void Init(float time,ActionCallback cb,string sname="delaydo")
    {
        name = sname;
        FixPlanTime = time;
        actionCallBackFunction = cb;
    }
}
