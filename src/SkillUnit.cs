/*
 * Moves a skill object launched by a Fighter and resolves what it hits. InitInfo stores damage,
 * speed, direction, stage and lifetime, and queues SetSymbol to run at Start. SetSymbol mirrors
 * the model, collects the child animators, sets "start" and enables movement. On each unpaused
 * frame, Move slides the object along local x. It then checks for a hit on the opposing fighter or
 * the Staker, a clash between both fighters' released skills, and obstacles or overlong travel,
 * and it counts down the lifetime. The owner's EffectExistTime chooses the hit mode: zero uses a
 * short raycast that destroys the unit on the first hit, and any other value uses an x-distance
 * range test.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class SkillUnit : MonoBehaviour
{
    public Fighter SkillFighter;

    public int SkillStage;

    private List<Animator> Animator_SkillUnit = new List<Animator>();

    public float Speed;

    public bool StartMove;

    public EnumDirection Direction;

    /// <summary>
    /// Set by InitInfo and run once by Start. If InitInfo is called only after Start has run,
    /// SetSymbol never runs and the unit never moves.
    /// </summary>
    private System.Action Action_Init;

    private int Damage;

    /// <summary>
    /// Seconds left, copied from EffectExistTime. The limit is enforced only when that template
    /// value is positive.
    /// </summary>
    private float ExistTime;
    /// <summary>
    /// Reassigned before each raycast, so no value carries over between checks.
    /// </summary>
    private LayerMask Mask;

    void Start()
    {
        Action_Init?.Invoke();
    }

    void Update()
    {
        // While paused, there is no movement, no hit check and no lifetime countdown.
        if (GameScene.Instance.PauseGame)
        {
            return;
        }

        Move();
    }

    private void Move()
    {
        if (StartMove)
        {
            if (Direction == EnumDirection.Right)
            {
                // Speed is in units per second, so the travel is the same at any frame rate.
                transform.localPosition += Vector3.right * Speed * Time.deltaTime;
            }
            else
            {
                transform.localPosition -= Vector3.right * Speed * Time.deltaTime;
            }

            //检测碰撞到Player
            if(GameScene.Instance._MapTemplate.LevelType == "normal" || GameScene.Instance._MapTemplate.LevelType == "challenge")
            {
                CheckHitEnemy();
            }
            else
            {
                // Every other level type checks for hits against the Staker.
                CheckHitStaker();
            }


            RepeatCheckHitSkillUnit();

            RepeatCheckHitObstacle();

            ExistTime -= Time.deltaTime;

            // The lifetime counts down only while the unit moves. Example: with EffectExistTime 2,
            // the unit hides after 2 seconds of unpaused travel and is destroyed 0.5 seconds
            // later.
            if (ExistTime <= 0 && SkillFighter._SkillTemplate.EffectExistTime > 0)
            {
                HideSkillUnit();

                gameObject.AddComponent<AutoDestory>().LifeTime = 0.5f;

            }
        }
    }

    /// <summary>
    /// Must be called before Start runs. Damage and skillStage are passed on to the target's
    /// SkillHit.
    /// </summary>
    public void InitInfo(float speed, EnumDirection direction, Fighter fighter, int damage, int skillStage)
    {
        Damage = damage;
        Speed = speed;
        Direction = direction;
        SkillFighter = fighter;
        Action_Init = new Action(SetSymbol);
        SkillStage = skillStage;
        ExistTime = SkillFighter._SkillTemplate.EffectExistTime;
    }

    //检测碰撞到Enemy
    private void CheckHitEnemy()
    {
        RepeatCheckHitEnemy();
    }

    //检测碰撞到Staker
    private void CheckHitStaker()
    {
        RepeatCheckHitStaker();
    }

    private void SetSymbol()
    {
        StartMove = true;

        if (Direction == EnumDirection.Right)
        {
            gameObject.transform.localScale = Vector3.one;
        }
        else
        {
            gameObject.transform.localScale = new Vector3(-1, 1, 1);
        }

        // Passing true also collects animators on inactive children, so ShowSkillUnit and
        // HideSkillUnit reach all of them.
        Animator[] anims = this.transform.GetComponentsInChildren<Animator>(true);

        for (int i = 0; i < anims.Length; i++)
        {
            Animator_SkillUnit.Add(anims[i]);
        }

        ShowSkillUnit();
    }

    /// <summary>
    /// Raycast mode casts a ray 1 unit long along the travel direction. The ray starts 1 unit up
    /// and 1.5 units along z, toward +z for an enemy owner and -z otherwise. It hits layer 9 for an
    /// enemy owner and layer 10 otherwise.
    /// </summary>
    private void RepeatCheckHitEnemy()
    {
        if (SkillFighter._SkillTemplate.EffectExistTime == 0)
        {
            if (SkillFighter.IsEnemy)
            {
                Mask = 1 << 9;
            }
            else
            {
                Mask = 1 << 10;
            }

            Vector3 direction;

            if (Direction == EnumDirection.Left)
            {
                direction = Vector3.left;
            }
            else
            {
                direction = Vector3.right;
            }

            Vector3 offset = Vector3.zero;

            if (SkillFighter.IsEnemy)
            {
                offset = new Vector3(0, 1f, 1.5f);
            }
            else
            {
                offset = new Vector3(0, 1f, -1.5f);
            }

            Ray ray = new Ray(this.transform.position + offset, direction);

            Debug.DrawRay(this.transform.position + offset, direction * 1f, Color.red);

            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 1f, Mask))
            {
                // The target comes from GameScene, not from the collider that was hit, so any
                // collider on the masked layer counts as a hit on the opposing fighter.
                Fighter targetFighter = null;

                if (!SkillFighter.IsEnemy)
                {
                    targetFighter = GameScene.Instance._Enemy;
                }
                else
                {
                    targetFighter = GameScene.Instance._Fighter;
                }

                SampleSound2D.PlayEffect("2009");

                targetFighter.SkillHit(Damage, hit.point, Direction, SkillStage);

                if (SkillFighter._SkillTemplate.HitEffectPath != "")
                {
                    DebugTool.Instance.Log(SkillFighter._SkillTemplate.HitEffectPath);
                    GameObject HitEffect = YHUtils.Instantiate(SkillFighter._SkillTemplate.HitEffectPath, GameScene.Instance.ccScene3d.transform);
                    HitEffect.transform.localPosition = hit.point;
                    HitEffect.AddComponent<AutoDestory>().LifeTime = 1f;
                }

                // In this mode the unit is destroyed at once, with no hide-and-delay.
                Destroy(this.gameObject);
            }
        }
        else
        {
            Vector3 targetPos = Vector3.zero;

            Fighter fighter = null;
            if (SkillFighter.IsEnemy)
            {
                fighter = GameScene.Instance._Fighter;

                targetPos = GameScene.Instance._Fighter.transform.position;
            }
            else
            {
                fighter = GameScene.Instance._Enemy;

                targetPos = GameScene.Instance._Enemy.transform.position;
            }

            // Only x distances are compared. Example: with EffectRange 2, a unit at x 5 and a
            // target at x 6.5 are 1.5 apart, so the target is hit.
            if (Mathf.Abs(this.gameObject.transform.position.x - targetPos.x) <= SkillFighter._SkillTemplate.EffectRange)
            {
                // The reported hit point is the target's position raised by 1.5 units.
                fighter.SkillHit(Damage, targetPos + new Vector3(0, 1.5f, 0), Direction, SkillStage);

                HideSkillUnit();

                gameObject.AddComponent<AutoDestory>().LifeTime = 0.5f;
            }
        }
    }

    private void RepeatCheckHitStaker()
    {
        if (SkillFighter._SkillTemplate.EffectExistTime == 0)
        {
            if (SkillFighter.IsEnemy)
            {
                Mask = 1 << 9;
            }
            else
            {
                Mask = 1 << 10;
            }

            Vector3 direction;

            if (Direction == EnumDirection.Left)
            {
                direction = Vector3.left;
            }
            else
            {
                direction = Vector3.right;
            }

            Vector3 offset = Vector3.zero;

            if (SkillFighter.IsEnemy)
            {
                offset = new Vector3(0, 1f, 1.5f);
            }
            else
            {
                offset = new Vector3(0, 1f, -1.5f);
            }

            Ray ray = new Ray(this.transform.position + offset, direction);

            Debug.DrawRay(this.transform.position + offset, direction * 1f, Color.red);

            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 1f, Mask))
            {
                //Staker
                Staker staker = GameScene.Instance._Staker;

                SampleSound2D.PlayEffect("2009");

                if (SkillFighter._SkillTemplate.HitEffectPath != "")
                {
                    DebugTool.Instance.Log(SkillFighter._SkillTemplate.HitEffectPath);
                    GameObject HitEffect = YHUtils.Instantiate(SkillFighter._SkillTemplate.HitEffectPath, GameScene.Instance.ccScene3d.transform);
                    HitEffect.transform.localPosition = hit.point;
                    HitEffect.AddComponent<AutoDestory>().LifeTime = 1f;
                }

                // Unity carries out Destroy after the current frame, so staker.Hit below still
                // runs.
                Destroy(this.gameObject);

                staker.Hit(Direction);
            }
        }
        else
        {
            Vector3 targetPos = Vector3.zero;


            Staker staker = GameScene.Instance._Staker;

            if (staker != null)
            {
                targetPos = staker.transform.position;
            }

            // With no Staker there is nothing to hit.
            if (staker != null && Mathf.Abs(this.gameObject.transform.position.x - targetPos.x) <= SkillFighter._SkillTemplate.EffectRange)
            {
                // HideSkillUnit clears StartMove, so Move stops checking and each unit hits the
                // Staker only once.
                HideSkillUnit();

                gameObject.AddComponent<AutoDestory>().LifeTime = 0.5f;

                staker.Hit(Direction);
            }
        }
    }

    /// <summary>
    /// A clash happens when both fighters' Obj_ReleaseSkill objects are less than 3 units apart on
    /// x. It always uses the player fighter's hit effect, hides this unit, and schedules both
    /// released objects for destruction after 0.5 seconds.
    /// </summary>
    private void RepeatCheckHitSkillUnit()
    {
        if (GameScene.Instance._Fighter != null && GameScene.Instance._Enemy != null)
        {
            if (GameScene.Instance._Fighter.Obj_ReleaseSkill != null && GameScene.Instance._Enemy.Obj_ReleaseSkill != null)
            {
                if (Mathf.Abs(GameScene.Instance._Fighter.Obj_ReleaseSkill.transform.position.x - GameScene.Instance._Enemy.Obj_ReleaseSkill.transform.position.x) < 3)
                {
                    SampleSound2D.PlayEffect("2009");

                    if (GameScene.Instance._Fighter._SkillTemplate.HitEffectPath != "")
                    {
                        GameObject HitEffect = YHUtils.Instantiate(GameScene.Instance._Fighter._SkillTemplate.HitEffectPath, GameScene.Instance.ccScene3d.transform);

                        HitEffect.transform.position = this.transform.position;

                        HitEffect.AddComponent<AutoDestory>().LifeTime = 1f;
                    }

                    HideSkillUnit();

                    GameScene.Instance._Fighter.Obj_ReleaseSkill.AddComponent<AutoDestory>().LifeTime = 0.5f;

                    GameScene.Instance._Enemy.Obj_ReleaseSkill.AddComponent<AutoDestory>().LifeTime = 0.5f;
                }
            }
        }
    }

    private void RepeatCheckHitObstacle()
    {
        if (null == SkillFighter)
        {
            return;
        }

        // Obstacles are on layer 15 and are found with the same 1-unit ray, starting 1 unit up
        // with no z offset.
        Mask = 1 << 15;

        Vector3 offset = new Vector3(0, 1f, 0);

        Vector3 direction;

        if (Direction == EnumDirection.Left)
        {
            direction = Vector3.left;
        }
        else
        {
            direction = Vector3.right;
        }

        Ray ray = new Ray(this.transform.position + offset, direction);

        Debug.DrawRay(this.transform.position + offset, direction * 1f, Color.red);

        RaycastHit hit;

        if (Physics.Raycast(ray, out hit, 1f, Mask))
        {
            HideSkillUnit();

            gameObject.AddComponent<AutoDestory>().LifeTime = 0.5f;
        }


        // The distance is measured to the owner's current position, so if the owner moves, the
        // point at which EffectMoveDis is exceeded moves too. Example: with EffectMoveDis 10, the
        // unit hides once it is more than 10 units from its fighter.
        if (Vector3.Distance(SkillFighter.transform.localPosition, this.transform.localPosition) > SkillFighter._SkillTemplate.EffectMoveDis)
        {
            HideSkillUnit();

            gameObject.AddComponent<AutoDestory>().LifeTime = 0.5f;
        }
    }


    public void ShowSkillUnit()
    {
        if (Animator_SkillUnit.Count > 0)
        {
            for (int i = 0; i < Animator_SkillUnit.Count; i++)
            {
                Animator_SkillUnit[i].SetTrigger("start");
            }
        }
    }

    public void HideSkillUnit()
    {
        // Clearing StartMove stops all of Move's work, including hit checks and the lifetime
        // countdown.
        StartMove = false;

        if (Animator_SkillUnit.Count > 0)
        {
            for (int i = 0; i < Animator_SkillUnit.Count; i++)
            {
                Animator_SkillUnit[i].SetTrigger("stop");
            }
        }
    }
}
