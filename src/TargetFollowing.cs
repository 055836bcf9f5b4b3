/*
 * Places the camera every LateUpdate according to CurrentCameraStatus: each status writes its own
 * follow offset, position offsets and smoothness. Outside battle the camera trails the target
 * transform. In battle it frames the midpoint of the fighter and the enemy or staker, and widens
 * the field of view as they move apart. The smoothed pose is kept in mLastPosition, mLastRotation
 * and mLastEulerAngle from one frame to the next. The static StopSymbol lets DoShakeCamera pause
 * placement until its shake ends. The time-scale helpers slow the game and then ramp it back
 * through a single DOTween tween with the id "SetTimeScale".
 */
using DG.Tweening;
using UnityEngine;
using System.Globalization;

public class TargetFollowing : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to run Awake; later instances leave it pointing at the first one.
    /// </summary>
    public static TargetFollowing Instance;
    /// <summary>
    /// Added to the anchor point along the target's axes or the world axes, depending on
    /// coordinate; LateUpdate overwrites it every frame.
    /// </summary>
    public Vector3 following = Vector3.zero;
    //载具控制摄像机水平，此变量止控制视野范围，+-范围内
    [HideInInspector]
    public float minYawX = float.MinValue;
    [HideInInspector]
    public float maxYawX = float.MaxValue;
    //载具控制摄像机垂直，此变量止控制视野范围，+-范围内
    [HideInInspector]
    public float minYawY = float.MinValue;
    [HideInInspector]
    public float maxYawY = float.MaxValue;

    /// <summary>
    /// Each Lerp starts from these values, so writing them directly makes the camera jump to the
    /// new pose.
    /// </summary>
    private Vector3 mLastPosition = Vector3.zero;
    private Quaternion mLastRotation = Quaternion.identity;
    private Vector3 mLastEulerAngle = Vector3.zero;


    /// <summary>
    /// Static, so one shake pauses LateUpdate on every instance until the tween's OnComplete clears
    /// it.
    /// </summary>
    private static bool StopSymbol = false;

    public Camera _Camera;
    public Transform target;
    public EnumCoordinate coordinate;

    [Space]
    public EnumOrientation orientation;
    public float baseYawX;
    public float baseYawY;

    public float PosXOffset;
    public float PosYOffset;
    public float PosZOffset;

    [Range(0, 32)]
    public int smoothness;

    //载具控制摄像机水平
    [HideInInspector]
    public float yawX;
    //载具控制摄像机垂直
    [HideInInspector]
    public float yawY;

    public Transform mTransform;

    public EnumCameraStatus CurrentCameraStatus;

    #region Prefab中相关函数
    //初始化
    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
        mTransform = transform;
        mLastPosition = mTransform.position;
        mLastRotation = mTransform.rotation;
        CurrentCameraStatus = EnumCameraStatus.Run;
    }

    //最后处理位置与旋向
    private void LateUpdate()
    {
        // Skipping placement here keeps LateUpdate from overwriting the position that
        // DOShakePosition is moving.
        if (StopSymbol) { return; }
        // Offsets that a status does not write keep the value left by an earlier status; for
        // example, Run keeps PosXOffset from the last battle status.
        switch (CurrentCameraStatus)
        {
            case EnumCameraStatus.Run:
                following = new Vector3(-14.2f, 3.4f, -6.9f);
                smoothness = 5;
                PosZOffset = 0.0f;
                UpdateImmediate(true);
                break;
            case EnumCameraStatus.ToBattle:
                following = new Vector3(0.0f, 6.1f, -21.21f);
                smoothness = 5;
                PosXOffset = 3.5f;
                UpdateImmediate(true);
                break;
            case EnumCameraStatus.InBattle:
                following = new Vector3(-2.7f, 3.1f, -18.31f);
                // The offsets and smoothness assigned after this call are read only on the next
                // frame, so the first InBattle frame still uses the previous status's values.
                UpdateInBattle();
                PosXOffset = 2.5f;
                PosZOffset = -2.0f;
                smoothness = 4;
                break;
            case EnumCameraStatus.EndBattle:
                following = new Vector3(1.67f, 4.76f, -13.87f);
                PosXOffset = -2.0f;
                UpdateImmediate(true);
                smoothness = 5;
                break;
        }

    }
    #endregion

    /// <summary>
    /// Resets the field of view to 60 before following, which undoes the widening done in battle.
    /// </summary>
    private void UpdateImmediate(bool needSmoothness)
    {
        _Camera.fieldOfView = 60;
        if (target)
        {
            SetCameraPos(needSmoothness);
        }
        else
        {
            // With no target the camera stays where it is this frame; the fighter's transform is
            // picked up here and followed from the next frame.
            if (GameScene.Instance._Fighter != null)
            {
                target = GameScene.Instance._Fighter.GetComponent<Transform>();
            }
        }
    }

    private void UpdateInBattle()
    {
        // Before the game starts the camera, including its field of view, is left untouched.
        if (!GameScene.Instance.IsGameStart)
        {
            return;
        }
        mLastEulerAngle = mTransform.localEulerAngles;
        float FOV = 105;

        float Dis = 0;
        if (GameScene.Instance._MapTemplate.LevelType == "bonus")
        {
            if (GameScene.Instance._Staker != null)
            {
                Dis = Vector3.Distance(GameScene.Instance._Fighter.transform.position, GameScene.Instance._Staker.transform.position);
            }
            else
            {
                Dis = 10;
            }
        }
        else
        {
            Dis = Vector3.Distance(GameScene.Instance._Fighter.transform.position, GameScene.Instance._Enemy.transform.position);
        }
        // The field of view is 70 up to a distance of 10, 105 from 20, and linear in between; for
        // example, Dis 15 gives 70 + 3.5*5 = 87.5.
        if (Dis <= 10)
        {
            _Camera.fieldOfView = 70;
        }
        else if (Dis >= 20)
        {
            _Camera.fieldOfView = FOV;
        }
        else
        {
            _Camera.fieldOfView = 70 + (FOV - 70) / 10 * (Dis - 10);
        }
        Vector3 pos = Vector3.zero;
        if (GameScene.Instance._MapTemplate.LevelType == "bonus")
        {
            if (GameScene.Instance._Staker != null)
            {
                pos = (GameScene.Instance._Fighter.transform.position + GameScene.Instance._Staker.transform.position) / 2;
            }
            else
            {
                // XRange is read as "start,end"; for example, "0,20" centres the camera on
                // (10,0,0) before the offsets are added.
                float Start = float.Parse(GameScene.Instance._MapTemplate.XRange.Split(',')[0], CultureInfo.InvariantCulture);
                float End = float.Parse(GameScene.Instance._MapTemplate.XRange.Split(',')[1], CultureInfo.InvariantCulture);
                pos = new Vector3((Start + End) / 2, 0, 0);
            }
        }
        else
        {
            pos = (GameScene.Instance._Fighter.transform.position + GameScene.Instance._Enemy.transform.position) / 2;
        }
        Vector3 current = pos;
        switch (coordinate)
        {
            // This branch reads target's axes, so it needs target to be set.
            case EnumCoordinate.Local:
                current += target.forward * following.z;
                current += target.up * following.y;
                current += target.right * following.x;
                break;
            case EnumCoordinate.Global:
                current += Vector3.forward * following.z;
                current += Vector3.up * following.y;
                current += Vector3.right * following.x;
                break;
        }
        yawX = Mathf.Clamp(yawX, minYawX, maxYawX);
        yawY = Mathf.Clamp(yawY, minYawY, maxYawY);

        Vector3 posOffset = new Vector3(PosXOffset, PosYOffset, PosZOffset);

        if (smoothness == 0)
        {
            mLastPosition = current + posOffset;
        }
        else
        {
            // Lerp clamps its factor to 1, so a long frame (deltaTime*smoothness >= 1) snaps to
            // the goal; meanwhile the local angles ease toward zero.
            mLastPosition = Vector3.Lerp(mLastPosition, current + posOffset, Time.deltaTime * smoothness);
            mLastEulerAngle = Vector3.Lerp(mLastEulerAngle, Vector3.zero, Time.deltaTime * smoothness);
        }

        mTransform.position = mLastPosition;
        mTransform.localEulerAngles = mLastEulerAngle;
    }

    /// <summary>
    /// Frames two points at once without smoothing, using the same distance-to-FOV rule as
    /// UpdateInBattle, and reuses the stored local angles.
    /// </summary>
    public void SetCameraPos(Vector3 pos1, Vector3 pos2)
    {
        float dis = 0;
        float FOV = 105;

        Vector3 pos = (pos1 + pos2) / 2;


        Vector3 posOffset = new Vector3(PosXOffset, PosYOffset, PosZOffset);
        switch (coordinate)
        {
            case EnumCoordinate.Local:
                pos += target.forward * following.z;
                pos += target.up * following.y;
                pos += target.right * following.x;
                break;
            case EnumCoordinate.Global:
                pos += Vector3.forward * following.z;
                pos += Vector3.up * following.y;
                pos += Vector3.right * following.x;
                break;
        }
        dis = Vector3.Distance(pos1, pos2);
        if (dis <= 10)
        {
            _Camera.fieldOfView = 70;
        }
        else if (dis >= 20)
        {
            _Camera.fieldOfView = FOV;
        }
        else
        {
            _Camera.fieldOfView = 70 + (FOV - 70) / 10 * (dis - 10);
        }
        //明确要把物体放到哪里去
        mTransform.position = pos + posOffset;
        //设置物体的方向为当前摄像机的方向
        mTransform.localEulerAngles = mLastEulerAngle;
    }


    /// <summary>
    /// Follows target: adds the follow offset, picks a rotation by orientation, then snaps or eases
    /// toward that pose.
    /// </summary>
    public void SetCameraPos(bool needSmoothness)
    {
        Quaternion current = mLastRotation;
        Vector3 pos = target.position;
        switch (coordinate)
        {
            case EnumCoordinate.Local:
                pos += target.forward * following.z;
                pos += target.up * following.y;
                pos += target.right * following.x;
                break;
            case EnumCoordinate.Global:
                pos += Vector3.forward * following.z;
                pos += Vector3.up * following.y;
                pos += Vector3.right * following.x;
                break;
        }
        yawX = Mathf.Clamp(yawX, minYawX, maxYawX);
        yawY = Mathf.Clamp(yawY, minYawY, maxYawY);
        switch (orientation)
        {
            case EnumOrientation.Target:
                // Looks from the camera point back at the target, then tilts by -(yawX+baseYawX)
                // and turns by yawY+baseYawY.
                current = Quaternion.LookRotation(target.position - pos);
                current.eulerAngles += new Vector3(-yawX - baseYawX, yawY + baseYawY);
                break;
            case EnumOrientation.Forward:
                Vector3 forward = target.forward; 
                // Dropping y keeps the heading level however far the target pitches.
                forward.y = 0;
                current = Quaternion.LookRotation(forward);
                current.eulerAngles += new Vector3(-yawX - baseYawX, yawY + baseYawY);
                break;
        }

        Vector3 posOffset = new Vector3(PosXOffset, PosYOffset, PosZOffset);
        // needSmoothness false forces a snap even when smoothness is above zero.
        if (smoothness == 0 || !needSmoothness)
        {
            mLastPosition = pos + posOffset;
            mLastRotation = current;
        }
        else
        {
            mLastPosition = Vector3.Lerp(mLastPosition, pos + posOffset, Time.deltaTime * smoothness);
            mLastRotation = Quaternion.Lerp(mLastRotation, current, Time.deltaTime * smoothness);
        }

        //明确要把物体放到哪里去
        mTransform.position = mLastPosition;
        //设置物体的方向为当前摄像机的方向
        mTransform.rotation = mLastRotation;
    }

    public void WaitTimeToFollowTarget(Transform t, float time)
    {
        // Drops the game to 0.3 speed, which ramps back to 1 over 3 seconds after a 0.5 second
        // delay.
        SlowTime(0.3f, 3);
        StartCoroutine(WaitTimeDo(t, time));
    }

    System.Collections.IEnumerator WaitTimeDo(Transform t, float time)
    {
        smoothness = 5;
        // WaitForSeconds counts scaled time, so under the slowdown this wait lasts longer in real
        // time.
        yield return new WaitForSeconds(time);
        if (!GameScene.Instance.IsGameOver)
        {
            target = t;
            CurrentCameraStatus = EnumCameraStatus.Run;
        }
        else
        {
            CurrentCameraStatus = EnumCameraStatus.EndBattle;
        }
    }

    public void SlowTime(float rate, float duration)
    {
        Time.timeScale = rate;
        // Scales the physics step together with the time scale; for example, rate 0.3 gives 0.006.
        Time.fixedDeltaTime = 0.02f * rate;
        TargetFollowing.SetTimeScale(1, duration, 0.5f);
    }

    public static void KillTimeScale()
    {
        DOTween.Kill("SetTimeScale");
    }

    public static void SetTimeScale(float timeScale, float duration = 0.3f, float delay = 0)
    {
        // 设置时间缩放倍率
        KillTimeScale();

        // Killing the earlier tween first keeps two ramps from fighting; SetUpdate(true) runs this
        // one on unscaled time, so it advances even while timeScale is tiny.
        DOTween.To(() => Time.timeScale, x =>
        {
            Time.timeScale = x;
            //同时也需要设置物li时间缩放倍率
            Time.fixedDeltaTime = 0.02f * x;
        }, timeScale, duration)
        .SetDelay(delay)
        .SetEase(Ease.Linear)
        .SetUpdate(true)
        .SetId("SetTimeScale");
    }

    public static void DoShakeCamera(EnumCameraShake type)
    {
        StopSymbol = true;
        string[] Para = new string[0];
        switch (type)
        {
            case EnumCameraShake.Large:
                // Each config entry is read as comma-separated duration, strength, vibrato and
                // randomness.
                Para = CommonTemplate.Tem("CameraShakeLarge").Para.Split(',');
                break;
            case EnumCameraShake.Small:
                Para = CommonTemplate.Tem("CameraShakeSmall").Para.Split(',');
                break;
            case EnumCameraShake.Tiny:
                Para = CommonTemplate.Tem("CameraShakeTiny").Para.Split(',');
                break;
        }
        float duration = float.Parse(Para[0], CultureInfo.InvariantCulture);
        float strength = float.Parse(Para[1], CultureInfo.InvariantCulture);
        int vibrato = int.Parse(Para[2]);
        float random = float.Parse(Para[3], CultureInfo.InvariantCulture);
        // Shakes Camera.main rather than _Camera; placement resumes only when the shake completes.
        Camera.main.DOShakePosition(duration, strength, vibrato, random, true).OnComplete(() => { StopSymbol = false; });
    }

}
