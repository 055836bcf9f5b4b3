/*
 * Moves a dropped pickup through a series of curved hops and then homes in on a target object,
 * destroying itself on arrival. InitEnergyDropInfo starts the motion and sets the curve points and
 * the target. ParabolaMoving samples XOffsetFly.BezierFly at progress t for each hop. When a hop
 * finishes, JumpTimeCount, which Start sets to 2, chains on further hops before FollowMoving takes
 * over. Pausing freezes all motion, and game over destroys the drop.
 */
using UnityEngine;

public class EnergyDrop : MonoBehaviour
{
    private bool StartMove = false;

    public bool ReachTarget = false;
    private bool StartFollow = false;

    public float TotalTime;
    public float BulletFlyStartTime;

    public float FollowTotalTime;
    public float FollowBulletFlyStartTime;

    public Vector3 StartPoint;
    public Vector3 MiddlePos;
    public Vector3 EndPoint;

    private GameObject Obj_Target;

    private int JumpTimeCount;
    

    // Use this for initialization
    void Start ()
    {
        JumpTimeCount = 2;
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (GameScene.Instance.PauseGame)
        {
            return;
        }

        // Destroy is deferred until the end of the frame, so the movement below still runs once
        // more.
        if (GameScene.Instance.IsGameOver)
        {
            Destroy(gameObject);
        }
        if (StartMove)
        {
            ParabolaMoving();
        }
        if(StartFollow)
        {
            FollowMoving();
        }
		
	}

    public void InitEnergyDropInfo(Vector3 startpos, Vector3 middlepos, Vector3 endpos, float totaltime, GameObject Obj)
    {
        // The start height is jittered by up to 2 units either way, so a batch of drops doesn't
        // stack.
        startpos = new Vector3(startpos.x, startpos.y + Random.Range(-2f, 2f), 0);
        gameObject.transform.position = startpos;
        gameObject.SetActive(true);
        StartMove = true;
        ReachTarget = false;
        TotalTime = totaltime;
        StartPoint = startpos;
        MiddlePos = middlepos;
        EndPoint = endpos;
        Obj_Target = Obj;

    }

    private void ParabolaMoving()
    {
        if (ReachTarget)
        {
            return;
        }
        // Time counts double, so a hop with TotalTime 1 lasts half a second; t may pass 1 on the
        // last frame, but that point is replaced by EndPoint.
        BulletFlyStartTime += Time.deltaTime * 2;
        Vector3 curvePoint = Vector3.zero;
        curvePoint = XOffsetFly.BezierFly (StartPoint, MiddlePos, EndPoint, BulletFlyStartTime / TotalTime);
        if (BulletFlyStartTime >= TotalTime)
        {
            transform.position = EndPoint;
            
            // With JumpTimeCount at 2 there are three arcs in total: the first, one of 1 unit and
            // one of 0 units. Only then does following begin.
            if (JumpTimeCount <= 0)
            {
                ReachTarget = true;
                StartFollow = true;
                return;
            }
            
            JumpTimeCount--;

            Vector3 currentEnd = EndPoint;
            // The count is already decremented here, so the second arc lands 1 unit further along
            // the last hop's direction. The third lands at the same point, and only its height
            // changes to 0.2.
            Vector3 currentTarget = EndPoint + Vector3.Normalize(EndPoint - StartPoint) * JumpTimeCount;
            // The control point is the hop's midpoint raised by half of the previous control
            // point's height.
            Vector3 currentMiddle = (currentEnd + currentTarget) / 2f + new Vector3(0, MiddlePos.y / 2, 0);
            StartPoint = currentEnd;
            EndPoint =new Vector3(currentTarget.x,0.2f,currentTarget.z);
            MiddlePos = currentMiddle;
            TotalTime = Random.Range(0.7f, 1f);
            BulletFlyStartTime = 0;
        }
        else
        {
            transform.position = curvePoint;
        }
    }

    private void FollowMoving()
    {
        if (Obj_Target == null)
        {
            return;
        }
        Vector3 offset = new Vector3(0, 2, 0);
        // Moves 0.5 units each frame, not scaled by frame time, toward a point 2 units above the
        // target; within 0.5 units the drop is destroyed.
        if (Vector3.Distance(Obj_Target.transform.position+ offset, transform.position) > 0.5f)
        {
            transform.position += Vector3.Normalize((Obj_Target.transform.position + offset - transform.position)) * 0.5f;
        }
        else
        {
            Destroy(gameObject);
        }

    }

    private void FollowBezierMoving()
    {
        if (Obj_Target == null)
        {
            return;
        }
        FollowBulletFlyStartTime += Time.deltaTime * 2;
        Vector3 curvePoint = Vector3.zero;
        Vector3 offset = new Vector3(0, 2, 0);
        curvePoint = XOffsetFly.BezierFly(transform.position, MiddlePos, Obj_Target.transform.position + offset, FollowBulletFlyStartTime / FollowTotalTime);
        if (FollowBulletFlyStartTime >= FollowTotalTime)
        {
            transform.position = EndPoint;
            Destroy(gameObject);
        }
        else
        {
            transform.position = curvePoint;
        }
    }

}
