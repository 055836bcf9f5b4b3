/*
 * Runs one fighter, either the player or an AI enemy, through a side-scrolling fight. Each
 * unpaused frame, Update advances timers, reads swipes and taps for the player or picks AI actions
 * for the enemy, charges or fires the stored skill, and checks for battle start, pickups and
 * obstacles. CurrentStatus is the shared state machine: CheckFighterStatus turns it into jumps,
 * dives and landings, and the ChangeStatus coroutine returns it to Stand after a ground collision.
 * A landed strike goes from RepeatCheckHit's raycast into Hit on both fighters, and then into
 * damage, knockback, death and ragdoll. Scene-wide state such as IsBattle and the _Fighter, _Enemy
 * and _Staker references is read through GameScene.Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Globalization;

/// <summary>
/// CurrentStatus, Blood, PunishmentTime, UpdateFightStatus, Mask and the Play* animation calls are
/// not declared here and are inherited from FightUnit. This class adds input, AI choice, hit
/// resolution and the stored-skill charge on top of them.
/// </summary>
public class Fighter : FightUnit
{
    /// <summary>
    /// Start assigns this same value again, so a value set in the scene does not last into play.
    /// Jump adds it as an upward force.
    /// </summary>
    public Vector3 JumpForce = new Vector3(0, 9500, 0); 
    /// <summary>
    /// Start replaces this with (16000, -9500, 0). Attack adds it as a forward-and-down dive force
    /// and mirrors x when the unit faces left.
    /// </summary>
    public Vector3 HitForce = new Vector3(500, -500, 0); 
    /// <summary>
    /// While true, Update calls ReleaseStorageSkill instead of StoreStorageSkill.
    /// AI_StorageSkillAction sets it, and it is cleared once the skill actually fires.
    /// </summary>
    public bool StartReleaseStorageSkill;
    /// <summary>
    /// The AI part of Update is skipped while this is false. InitFighter and Death both clear it.
    /// </summary>
    public bool IsStart;
    /// <summary>
    /// Makes Jump run only on the first frame of the Jump status. HitGround clears it so the next
    /// jump starts fresh.
    /// </summary>
    public bool IsJump;
    /// <summary>
    /// Makes Attack run only once per dive, in the same way IsJump does for Jump.
    /// </summary>
    public bool IsAttack;
    /// <summary>
    /// While true, Update calls Walk every frame. Battle start, jumping, attacking and obstacles
    /// clear it, and WaitStatus sets it again outside battle.
    /// </summary>
    public bool IsWalk;
    /// <summary>
    /// Once a strike has connected, this stops further RepeatCheckHit raycasts, so one dive can
    /// land only once. Hit, SkillHit and ChangeHitSymbol set it, and HitGround and Jump clear it.
    /// </summary>
    public bool IsHit;
    /// <summary>
    /// Set when this unit is struck in mid-jump. Until HitGround clears it on landing, it blocks
    /// the tap attack.
    /// </summary>
    public bool CanNotHit;
    public GameObject Obj_Rotate;
    /// <summary>
    /// The sum of the two skill stage times. ReleaseStorageSkill fires the skill once the held time
    /// passes this value.
    /// </summary>
    private float SkillTime;
    public bool AIReleaseSkill;
    /// <summary>
    /// Set to 3 after each storage-skill release.
    /// </summary>
    public float SkillSleepTime;
    /// <summary>
    /// Counts down in Update. It must be at or below zero before a tap can trigger another status
    /// change.
    /// </summary>
    private float ClickCD;
    public GameObject Obj_Head;
    /// <summary>
    /// True only on frames where CheckMoveStatus saw the x position change by more than 0.01 since
    /// the last recorded value.
    /// </summary>
    public bool IsMoving;
    private float BeforeX;
    private float AfterX;
    /// <summary>
    /// Child colliders that make up the ragdoll. InitFighter fills the list, and RogDollSet toggles
    /// them with their rigidbodies.
    /// </summary>
    public List<Collider> List_Colliders = new List<Collider>();
    /// <summary>
    /// Scales the attacker's recoil in Hit's non-damage branch. It is multiplied by the negated x
    /// velocity of the attacker.
    /// </summary>
    public float HitForceFighter = 300;
    /// <summary>
    /// Horizontal knockback force on a unit struck by a normal hit. Storage-skill hits double it.
    /// </summary>
    public float HitForceEnemy = 5000;
    /// <summary>
    /// Centre of the random horizontal death velocity used by Hit. With 100, the x value falls
    /// between 80 and 120.
    /// </summary>
    private float RogDollForce;
    private bool Clicking;
    /// <summary>
    /// Fixes the force and timer values in code and sets up the swipe threshold before the first
    /// Update.
    /// </summary>
    private void Start()
    {
        JumpForce = new Vector3(0, 9500, 0);
        HitForce = new Vector3(500 * 32, -500 * 19, 0);
        ClickCD = 0.2f;
        RogDollForce = 100;
        InitFingerData();
    }
    /// <summary>
    /// The order of these steps matters. Pause flags stop everything. The left-edge clamp still
    /// runs before the game starts. Timers, status handling and input only run once the game has
    /// started and the unit is alive.
    /// </summary>
    private void Update()
    {
        if (GameScene.Instance.PauseGame)
            return;
        if (GameScene.Instance.PausePlayer)
            return;
        ForbiddenJumpLeft();
        if (!GameScene.Instance.IsGameStart)
            return;
        if (Blood <= 0)
            return;
        // Every countdown below uses this frame's delta, so all of these timers are measured in
        // seconds.
        float dt = Time.deltaTime;
        // PunishmentTime acts as a stun. While it is above zero, swipe input and AIUpdate do
        // nothing. Hits and skill releases raise it.
        PunishmentTime -= dt;
        ClickCD -= dt;
        CheckMoveStatus();
        CheckFighterStatus();
        // Only one of the two runs each frame. Charging pauses while a release is in progress.
        if (StartReleaseStorageSkill)
            ReleaseStorageSkill();
        else
            StoreStorageSkill();
        // The "normal" and "challenge" levels start battle by distance to the enemy. Any other
        // level type starts it at the map's BattlePoint.
        if(GameScene.Instance._MapTemplate.LevelType=="normal")
            CheckMeetEnemy();
        else if (GameScene.Instance._MapTemplate.LevelType == "challenge")
            CheckMeetEnemy();
        else
            CheckReachTargetPoint();
        CheckUnderGround();
        // Only the player reads touch input, and only while GuideOnceSymbol is true. In the level
        // 1 guide, ToAddFingerAction clears that flag after the first upward swipe.
        if (!IsEnemy && GameScene.Instance.GuideOnceSymbol)
        {
            if (PunishmentTime < 0)
            {
                CheckFingerMove();
            }
            CheckKillSkillAdd();
        }
        if (IsWalk)
            Walk();
        // IsStart only gates the enemy AI below. Walking and status handling above already ran
        // this frame.
        if (!IsStart)
            return;
        if (IsEnemy)
        {
            // While the unit flies from a kill skill, the AI makes no choices. ColliderHit clears
            // IsHitByKillSkill when the unit lands.
            if (IsHitByKillSkill)
                return;
            AIUpdate();
        }
    }
    #region Start control
    /// <summary>
    /// Stops the unit from going past local x = -10. The position is snapped back rather than the
    /// velocity being stopped.
    /// </summary>
    private void ForbiddenJumpLeft()
    {
        if (gameObject.transform.localPosition.x <= -10)
        {
            gameObject.transform.localPosition = new Vector3(-10, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
        }
    }
    /// <summary>
    /// AfterX only moves when the change exceeds 0.01, so slow drift still adds up. At 0.005 per
    /// frame, the gaps are 0.005, then 0.01 (not above 0.01), then 0.015, so IsMoving becomes true
    /// on the third frame.
    /// </summary>
    private void CheckMoveStatus()
    {
        BeforeX = gameObject.transform.localPosition.x;
        if (AfterX != BeforeX&& Mathf.Abs(AfterX - BeforeX) >0.01f)
        {
            IsMoving = true;
            AfterX = BeforeX;
        }
        else
        {
            IsMoving = false;
        }
    }
    /// <summary>
    /// Per-frame handling for the current status. Jump and Attack run their entry methods once,
    /// guarded by IsJump and IsAttack, and the other statuses mostly keep facing and the smoke
    /// effect in sync.
    /// </summary>
    public void CheckFighterStatus()
    {
        switch (CurrentStatus)
        {
            case EnumFightStatus.Jump:
                if (!IsJump)
                    Jump();
                // Keeps the unit facing its opponent while airborne, so a dive started mid-jump
                // goes toward the target.
                CheckAttackDirection();
                // Outside battle, jumping and landing also collect gold and crystals along the
                // way.
                if (!GameScene.Instance.IsBattle)
                {
                    CheckHitRes(true);
                    CheckHitRes(false);
                }
                break;
            case EnumFightStatus.Attack:
                if (!IsAttack)
                    Attack();
                Obj_SmokeA.transform.localPosition = transform.localPosition;
                RepeatCheckHit();
                break;
            case EnumFightStatus.HitGround:
                HitGround();
                CheckAttackDirection();
                if (!GameScene.Instance.IsBattle)
                {
                    CheckHitRes(true);
                    CheckHitRes(false);
                }
                break;
            case EnumFightStatus.Stand:
                CheckAttackDirection();
                break;
            // A kill skill only drags the smoke effect along with the unit. No facing or hit
            // checks run.
            case EnumFightStatus.Skill_Kill:
                Obj_SmokeA.transform.localPosition = transform.localPosition;
                break;
            // A roll keeps the smoke effect on the unit and stops its particles when the smoke
            // object is inactive.
            case EnumFightStatus.Roll:
                if (!Obj_SmokeA.activeSelf)
                {
                    Obj_SmokeA.GetComponent<ParticleSystem>().Stop();
                }
                Obj_SmokeA.transform.localPosition = transform.localPosition;
                break;
            case EnumFightStatus.Skill_Normal:
                break;
            default:
                break;
        }
    }
    #endregion

    #region Enemy control
    /// <summary>
    /// Only units whose Update reaches this method use it, which means enemies. While stunned by
    /// PunishmentTime, no new action is chosen and the pause timer does not run.
    /// </summary>
    public void AIUpdate()
    {
        if (PunishmentTime > 0)
            return;
        AiPauseTime -= Time.deltaTime;
        // A new choice needs both the pause to expire and the previous action to be finished.
        // AiPauseTime is set high and AiAction raised so that nothing new is picked while the
        // action plays out.
        if (AiPauseTime <= 0 && !AiAction) { 
            AiPauseTime = 30;
            AiAction = true;
            // Reactive units choose from one of two tables depending on whether the player is
            // currently attacking or using a skill. Other units use their own-state table.
            if (IsActionByPlayer)
            {
                if (GameScene.Instance._Fighter.CurrentStatus == EnumFightStatus.Attack ||
                    GameScene.Instance._Fighter.CurrentStatus == EnumFightStatus.Skill_Kill ||
                    GameScene.Instance._Fighter.CurrentStatus == EnumFightStatus.Skill_Normal)
                {
                    AICurrentAction = GetRandomFreeAction(PlayerAttackPercentDic);
                }
                else
                {
                    AICurrentAction = GetRandomFreeAction(PlayerFlexiblePercentDic);
                }
            }
            else
            {
                AICurrentAction = GetRandomFreeAction(SelfStatePercentDic);
            }
            // Only the None case puts AiAction and the pause back here. For the other actions,
            // WaitStatus resets them when the resulting status ends.
            switch (AICurrentAction)
            {
                case EnumAIAction.None:
                    AiPauseTime = PauseTime;
                    AiAction = false;
                    break;
                case EnumAIAction.Action_Forward:
                    AI_RollAction();
                    break;
                case EnumAIAction.Action_Backward:
                    AI_RollBackAction();
                    break;
                case EnumAIAction.Action_KickForward:
                    AI_AttackAction();
                    break;
                case EnumAIAction.Action_KickBackward:
                    AI_AttackBackAction();
                    break;
                case EnumAIAction.Action_Jump:
                    AI_JumpAction();
                    break;
                case EnumAIAction.Action_Attack:
                    AI_Attack();
                    break;
                case EnumAIAction.Action_Skill:
                    AI_StorageSkillAction();
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// Weighted pick between two stages. First the selection category, then an action inside it.
    /// The table must hold keys cast from 1 to 4, or the lookup throws.
    /// </summary>
    public EnumAIAction GetRandomFreeAction(Dictionary<EnumAISelect, float> appointSelectDic)
    {
        // A single roll in [0,1] is compared against the running sum of the weights.
        float dieceResult = UnityEngine.Random.Range(0f, 1f);
        EnumAIAction AIAction = EnumAIAction.None;
        EnumAISelect _EnumAISelect = EnumAISelect.Wait;
        float percentResult = 0;
        // Example: weights 0.2, 0, 0.5, 0.3 and a roll of 0.6. The sum is 0.2, then entry 2 is
        // skipped for weighing zero, then the sum reaches 0.7, which exceeds 0.6, so category 3 is
        // chosen. If no sum exceeds the roll, the choice stays Wait and the action is None.
        for (int i = 1; i <= 4; i++)
        {
            percentResult += appointSelectDic[(EnumAISelect)i];
            // An entry with zero weight is never returned, even though it still adds to the
            // running sum.
            if(appointSelectDic[(EnumAISelect)i]!= 0)
            if ( percentResult > dieceResult)
            {
                _EnumAISelect = (EnumAISelect)i;
                break;
            }
        }
        // Wait only logs and returns None. Attack skips the table lookup and uses the
        // attack-or-skill coin flip.
        switch (_EnumAISelect)
        {
            case EnumAISelect.Wait:
                DebugTool.Instance.Log("Wait");
                break;
            case EnumAISelect.Flexible:
                AIAction = GetRandomAppointAction(FlexiblePercentDic);
                break;
            case EnumAISelect.Avoid:
                AIAction = GetRandomAppointAction(AvoidPercentDic);
                break;
            case EnumAISelect.Attack:
                AIAction = GetRandomAtkAction();
                break;
            default:
                break;
        }
        return AIAction;
    }
    /// <summary>
    /// Chooses Action_Attack when its weight is above the roll, and Action_Skill otherwise. With a
    /// weight of 0.7, about 70% of picks are normal attacks.
    /// </summary>
    public EnumAIAction GetRandomAtkAction()
    {
        EnumAIAction AIAction = EnumAIAction.None;
        float dieceResult2 = UnityEngine.Random.Range(0f, 1f);
        // Only the Action_Attack entry is read. The skill share is whatever probability is left
        // over.
        if (AttackPercentDic[EnumAIAction.Action_Attack] > dieceResult2)
        {
            AIAction = EnumAIAction.Action_Attack;
        }
        else
        {
            AIAction = EnumAIAction.Action_Skill;
        }
        return AIAction;
    }
    /// <summary>
    /// Same cumulative pick as GetRandomFreeAction, but over the action values 1 to 5. It returns
    /// None when the weights add up to less than the roll. The table must contain all five keys.
    /// </summary>
    private EnumAIAction GetRandomAppointAction(Dictionary<EnumAIAction, float> appointActionDic)
    {
        EnumAIAction AIAction = EnumAIAction.None;
        float dieceResult2 = UnityEngine.Random.Range(0f, 1f);
        float percentResult2 = 0;
        for (int i = 1; i <=5; i++)
        {
            percentResult2 += appointActionDic[(EnumAIAction)i];
            if (appointActionDic[(EnumAIAction)i] != 0)
            if (percentResult2 > dieceResult2)
            {
                AIAction = (EnumAIAction)i;
                break;
            }
        }
        return AIAction;
    }
    /// <summary>
    /// Only starts from Stand or Idle. UpdateFightStatus is the same call a tap or upward swipe
    /// makes.
    /// </summary>
    public void AI_JumpAction()
    {
        DebugTool.Instance.Log("AI_JumpAction");
        if (CurrentStatus == EnumFightStatus.Stand || CurrentStatus == EnumFightStatus.Idle)
        {
            UpdateFightStatus();
        }
    }
    /// <summary>
    /// Jumps, then 0.7 s later calls UpdateFightStatus again and aims left, as a swipe during Jump
    /// does for the player. The second call is skipped if the unit is no longer in Jump by then.
    /// </summary>
    public void AI_AttackAction()
    {
        DebugTool.Instance.Log("AI_AttackAction");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            UpdateFightStatus();
            // The delayed check guards against the jump having been interrupted, for example by
            // being hit or landing, before the follow-up fires.
            GameManager.Instance.DelayDoAction(0.7f, () => {
                if (CurrentStatus == EnumFightStatus.Jump)
                {
                    UpdateFightStatus();
                    SetAttackDirection(EnumDirection.Left);
                }
            }, "delaydo");
        }
    }
    /// <summary>
    /// Mirror of AI_AttackAction that aims the delayed strike to the right.
    /// </summary>
    public void AI_AttackBackAction()
    {
        DebugTool.Instance.Log("AI_AttackBackAction");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            UpdateFightStatus();
            GameManager.Instance.DelayDoAction(0.7f, () => {
                if (CurrentStatus == EnumFightStatus.Jump)
                {
                    UpdateFightStatus();
                    SetAttackDirection(EnumDirection.Right);
                }
            },"delaydo");
        }
    }
    /// <summary>
    /// Roll moves the unit toward its facing and RollBack moves it away. Choosing by facing
    /// therefore always moves this unit toward world left, whichever way it faces.
    /// </summary>
    public void AI_RollAction()
    {
        DebugTool.Instance.Log("AI_RollAction");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            if (CurrentDirection == EnumDirection.Left)
                Roll();
            else
                RollBack();
        }
    }
    /// <summary>
    /// The mirror choice, which always moves the unit toward world right.
    /// </summary>
    public void AI_RollBackAction()
    {
        DebugTool.Instance.Log("AI_RollBackAction");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            if (CurrentDirection == EnumDirection.Left)
                RollBack();
            else
                Roll();
        }
    }
    /// <summary>
    /// Jump and then strike 0.7 s later without forcing a direction. The facing stays whatever
    /// CheckAttackDirection set while airborne.
    /// </summary>
    public void AI_Attack()
    {
        DebugTool.Instance.Log("AI_Attack");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            UpdateFightStatus();
            GameManager.Instance.DelayDoAction(0.7f, () => {
                if (CurrentStatus == EnumFightStatus.Jump)
                {
                    UpdateFightStatus();
                }
            }, "delaydo");
        }
    }
    /// <summary>
    /// Acts only from Stand. It starts a storage-skill release when at least one stage is charged,
    /// and otherwise falls back to a plain jump attack.
    /// </summary>
    public void AI_StorageSkillAction()
    {
        DebugTool.Instance.Log("AI_StorageSkillAction");
        if (CurrentStatus == EnumFightStatus.Stand)
        {
            // ReleaseStorageSkill does nothing with zero stages, so without this check the AI
            // would hold StartReleaseStorageSkill with no effect.
            if (SkillStage >= 1)
            {
                AIReleaseSkill = true;
                StartReleaseStorageSkill = true;
            }
            else
            {
                AI_Attack();
            }
        }
    }
    #endregion

    #region Init Fighter
    /// <summary>
    /// Resets this unit for a new fight. It sets identity and status, picks the skill, builds the
    /// visuals, loads battle stats (from the save for the player, from the index for enemies), then
    /// sets layers, facing and ragdoll colliders. Later steps read the template and skill set at
    /// the top, so the order matters.
    /// </summary>
    public void InitFighter(bool isEnemy, string fighterId, EnumFightStatus status, FighterTemplate template, SkillTemplate skilltemplate, int index = 0)
    {
        IsEnemy = isEnemy;
        IsReleaseEquipSkill = false;
        IsRollAnimPlay = false;
        if (IsEnemy)
        {
            AiAction = false;
            AiPauseTime = PauseTime;
        }
        StartReleaseStorageSkill = false;
        CurrentStatus = status;
        FighterId = fighterId;
        IsStart = false;
        Obj_Unit = this.gameObject;
        Template = template;
        // For the player, a recommended skill id replaces the equipped skill. Enemies always use
        // their equipped skill.
        if (!isEnemy)
        {
            if (GameManager.Instance.RecommendSkillId != "")
            {
                _SkillTemplate = SkillTemplate.Tem(GameManager.Instance.RecommendSkillId);
            }
            else
            {
                _SkillTemplate = EquipmentSkill(skilltemplate);
            }
        }
        else
        {
            _SkillTemplate = EquipmentSkill(skilltemplate);
        }
        // Runs after _SkillTemplate and Template are set, since the helper calls that follow may
        // read them.
        SetAttackData();
        SetName(this, index);
        SetBloodBar(this);
        SetSmokeA(this);
        SetColor();
        SetMaterial();
        // The player's stats come from saved role and skill levels. Enemies get theirs from the
        // index, which also selects their AI tables.
        if (!isEnemy)
        {
            int roleLevel = PlayerData.Instance.GetRoleInfo(FighterId).RoleLevel;
            int critLevel = PlayerData.Instance.GetRoleInfo(FighterId).CritLevel;
            int attackLevel = PlayerData.Instance.GetCurrentFighterSkillInfo(1).SkillLevel;
            int defendLevel = PlayerData.Instance.GetCurrentFighterSkillInfo(2).SkillLevel;
            int equipmentSkillLevel = PlayerData.Instance.GetSkillInfo(PlayerData.Instance.GetRoleInfo(FighterId).EquipmentSkill).SkillLevel;
            // With a recommended skill, the level passed on is the number of entries in that
            // skill's SkillDataList instead of the saved level.
            if (GameManager.Instance.RecommendSkillId != "")
                equipmentSkillLevel = _SkillTemplate.SkillDataList.Count ;
            InitUnitBattleData(roleLevel, attackLevel, equipmentSkillLevel, defendLevel, critLevel);
        }
        else
        {
            InitUnitBattleData(index);
            InitEnemyAIData(index);
            AiPauseTime = PauseTime;
        }
        EnergyNumber = 0;
        AttackAnimLoop = template.AttackLoop;
        JumpAnimLoop = template.JumpLoop;
        SkillCD = _SkillTemplate.SkillCD;
        // For example, stage times of 0.3 and 0.4 give a SkillTime of 0.7 s of holding before the
        // skill fires.
        SkillTime = _SkillTemplate.SkillStageTime1 + _SkillTemplate.SkillStageTime2;
        if (isEnemy)
        {
            // The unit and its head go on named layers here. RepeatCheckHit's raycast masks select
            // which side's colliders can be struck.
            gameObject.layer = LayerMask.NameToLayer("Enemy");
            Obj_Head.layer = LayerMask.NameToLayer("Enemy");
            CurrentDirection = EnumDirection.Left;
            Obj_Rotate.transform.localEulerAngles = new Vector3(0, -90, 0);
            PlayStand();
            SetFighterCollider(1.5f);
        }
        else
        {
            gameObject.layer = LayerMask.NameToLayer("Player");
            Obj_Head.layer = LayerMask.NameToLayer("Player");
            CurrentDirection = EnumDirection.Right;
            SetFighterCollider(1.5f);
        }
        // Cleared first so that calling InitFighter again on the same object does not add the
        // colliders twice.
        List_Colliders.Clear();
        Collider[] colliders= transform.GetComponentsInChildren<Collider>();
        for (int i = 0; i < colliders.Length; i++)
        {
            // The root collider, the head and any collider whose name contains "Enemy" are left
            // out. Every other child collider becomes a ragdoll part.
            if(colliders[i].name!="Fighter" && colliders[i].name != "Head" && !colliders[i].name.Contains("Enemy"))
                List_Colliders.Add(colliders[i]);
        }
        // Starts with the animator driving the body and the ragdoll parts switched off, until
        // Death turns them on.
        RogDollSet(false);
    }
    #endregion

    #region Fighter action control
    /// <summary>
    /// For the player only, before battle: once within meetDis of the enemy, this starts the
    /// battle, moves the camera into battle mode and stops walking. The IsBattle guard makes it run
    /// once.
    /// </summary>
    public void CheckMeetEnemy()
    {
        if (IsEnemy)
            return;
        if (GameScene.Instance.IsBattle)
            return;
        // The default trigger distance is 8, shortened to 7 on level 1 and to 4 on level 3.
        float meetDis = 8;
        if (PlayerData.Instance.GetLevelNum() == 1)
        {
            meetDis = 7;
        }
        if (PlayerData.Instance.GetLevelNum() == 3)
        {
            meetDis =4;
        }
        float disAB = Vector3.Distance(gameObject.transform.localPosition, GameScene.Instance._Enemy.transform.localPosition);
        if (disAB <= meetDis)
        {
            GameScene.Instance.IsBattle = true;
            TargetFollowing.Instance.CurrentCameraStatus = EnumCameraStatus.InBattle;
            // A unit in the middle of a jump or dive keeps its status, so the landing completes
            // normally. Only Idle is promoted to Stand.
            if (CurrentStatus != EnumFightStatus.Jump && CurrentStatus != EnumFightStatus.Attack)
            {
                if (CurrentStatus == EnumFightStatus.Idle)
                    CurrentStatus = EnumFightStatus.Stand;
                PlayStand();
            }
            IsWalk = false;
            GameScene.Instance.ShowBarrels();
            GameScene.Instance.EnemyForBattle();
        }
    }
    /// <summary>
    /// Battle start for levels without a moving enemy. It triggers once the world x is within 1
    /// unit of BattlePoint or past it. With BattlePoint 50 and x = 49.2, the gap is 0.8 and the
    /// battle begins.
    /// </summary>
    public void CheckReachTargetPoint()
    {
        if (IsEnemy)
            return;
        if (GameScene.Instance.IsBattle)
            return;
        // This uses world position, while CheckMeetEnemy uses local positions.
        float disTarget = GameScene.Instance._MapTemplate.BattlePoint - gameObject.transform.position.x;
        if (disTarget < 1f)
        {
            GameScene.Instance.IsBattle = true;
            TargetFollowing.Instance.CurrentCameraStatus = EnumCameraStatus.InBattle;
            if (CurrentStatus == EnumFightStatus.Idle)
                CurrentStatus = EnumFightStatus.Stand;
            PlayStand();
            IsWalk = false;
            GameScene.Instance.ShowBarrels();
            GameScene.Instance.CountDown();
        }
    }
    /// <summary>
    /// Catches a unit that has fallen through the floor. It snaps the unit back to y = 0 and forces
    /// HitGround so its jump flags clear on the next frame.
    /// </summary>
    private void CheckUnderGround()
    {
        Vector3 pos = gameObject.transform.localPosition;
        if (pos.y < -1)
        {
            gameObject.transform.localPosition = new Vector3(pos.x, 0, pos.z);
            CurrentStatus = EnumFightStatus.HitGround;
            Clicking = false;
            DebugTool.Instance.LogError("UnderGround");
        }
    }
    /// <summary>
    /// Entry action for the Jump status, run once through IsJump.
    /// </summary>
    public void Jump()
    {
        // Cancels a pending ChangeStatus from the last landing, so it cannot switch the status
        // back to Stand mid-jump. It also cancels any delayed knockback still waiting.
        StopAllCoroutines();
        PlayJump(false);
        _Rigidbody.AddForce(JumpForce);
        IsJump = true;
        IsHit = false;
        IsWalk = false;
        Obj_SmokeA.GetComponent<ParticleSystem>().Stop();
        PlayJumpEffect(true);
        SampleSound2D.PlayEffect("2001");
        if (PlayerData.Instance.GetLevelNum() == 1)
        {
            GameScene.Instance.WaitShowGuide();
        }
    }
    /// <summary>
    /// Moves the unit right by a fixed 0.3 local units each frame it runs, with no delta-time
    /// scaling. Pickups and obstacles are checked after the move.
    /// </summary>
    public void Walk()
    {
        transform.localPosition += Vector3.right * 0.3f;
        Obj_SmokeA.transform.localPosition = transform.localPosition;
        CurrentDirection = EnumDirection.Right;
        CheckHitRes(true);
        CheckHitRes(false);
        CheckHitObstacle();
    }
    /// <summary>
    /// Entry action for the Attack status. It turns the jump into a forward-down dive and starts
    /// the attack effects.
    /// </summary>
    public void Attack()
    {
        IsWalk = false;
        // Zeroing velocity first makes the dive force independent of the jump's remaining
        // momentum.
        _Rigidbody.velocity = Vector3.zero;
        switch (CurrentDirection)
        {
            case EnumDirection.Left:
                _Rigidbody.AddForce(new Vector3(-HitForce.x, HitForce.y, 0));
                break;
            case EnumDirection.Right:
                _Rigidbody.AddForce(HitForce);
                break;
            default:
                break;
        }
        IsAttack = true;
        // Skips the attack trail when this dive has already been marked as connected.
        if (!IsHit)
        {
            PlayAttackEffect(true);
        }
        PlayAttack();
        Obj_SmokeA.SetActive(true);
        Obj_SmokeA.GetComponent<ParticleSystem>().Play();
        PlayJumpEffect(false);
        SampleSound2D.PlayEffect("2002");
        Taptic();
        if (IsEnemy)
        {
            CheckAttackDirection();
        }
    }
    /// <summary>
    /// Rolls toward the current facing. CheckMoveHitWall receives that direction to handle walls.
    /// </summary>
    public void Roll()
    {
        CurrentStatus = EnumFightStatus.Roll;
        RollJump = false;
        IsRollAnimPlay = true;
        PlayRoll();
        CheckMoveHitWall(CurrentDirection,this);
    }
    /// <summary>
    /// Rolls away from the facing, so the direction passed on is the opposite of CurrentDirection.
    /// </summary>
    public void RollBack()
    {
        CurrentStatus = EnumFightStatus.Roll;
        RollJump = false;
        IsRollAnimPlay = true;
        PlayRollBack();
        EnumDirection dir = EnumDirection.Left;
        if (CurrentDirection == EnumDirection.Left)
        {
            dir = EnumDirection.Right;
        }
        else
        {
            dir = EnumDirection.Left;
        }
        CheckMoveHitWall(dir, this);
    }
    /// <summary>
    /// Clears the per-jump flags so the next Jump and Attack entries run again. CheckFighterStatus
    /// calls it every frame while the status is HitGround.
    /// </summary>
    public void HitGround()
    {
        IsJump = false;
        IsAttack = false;
        IsHit = false;
        CanNotHit = false;
    }
    /// <summary>
    /// Called on both fighters when a dive connects. With doDamageSide true, this unit is the one
    /// struck and takes damage. With false, it is the attacker and only bounces back off the
    /// target.
    /// </summary>
    public void Hit(bool doDamageSide,float xForce,bool isHead, Vector3 pos,EnumDirection direction,int damagevalue)
    {
        IsHit = true;
        if (doDamageSide)
        {
            Taptic();
            SampleSound2D.PlayEffect("2003");
            int dirValue = 1;
            dirValue = GetDirValue();
            int value = damagevalue;
            int realValue = value;
            bool crit = false;
            // A head hit goes through GetRealDamage. If the value comes back changed, the hit
            // counts as a crit for the damage text.
            if (isHead)
            {
                realValue = GetRealDamage(realValue, EnumDamageType.NormalAttack);
                if (realValue != value) crit = true;
            }
            PlayHitEffect(pos);
            // Invincibility zeroes the damage after the crit check, so a crit can still be flagged
            // with 0 damage. HitShowForce then shows no number, because it only displays positive
            // values.
            if (Invincible)
            {
                realValue = 0;
            }
            Blood -= realValue;
            _BloodBar.Action_Hurt?.Invoke();
            if (IsEnemy)
            {
                // Each hit on an enemy drops 10 to 19 items (the integer Range excludes 20) toward
                // the player. Each carries the energy amount given by the template.
                int add = int.Parse(CommonTemplate.Tem("SkillNomalHitAddEnergy").Para);
                GameManager.Instance.HitDrop(UnityEngine.Random.Range(10, 20), pos, GameScene.Instance._Fighter.Obj_Unit, add);
            }
            // The death push is a random x between 80 and 120 with no vertical part. Death mirrors
            // it by the hit direction.
            if (Blood <= 0)
            {
                Death(pos, direction, new Vector3(UnityEngine.Random.Range(RogDollForce - 20, RogDollForce + 20), 0, 0));

            }
            else
            {

                HitShowForce(isHead, dirValue, pos, realValue, new Vector3(HitForceEnemy, 0, 0), crit, EnumAttackType.Normal);

            }
            // The reaction depends on the state the struck unit was in. Skill states get no
            // reaction and no stun, so a charging or casting unit is not interrupted.
            switch (CurrentStatus)
            {
                // Struck in mid-jump: CanNotHit blocks its own tap attack until it lands.
                case EnumFightStatus.Jump:
                    PlayAirHit();
                    SetCanNotHit();
                    StopJumpEffect();
                    HitPunishment();
                    break;
                // Struck while diving: ChangeHitSymbol marks the opponent as having connected, so
                // its attack ray also stops.
                case EnumFightStatus.Attack:
                    PlayAirHit();
                    ChangeHitSymbol();
                    StopAttackEffect();
                    HitPunishment();
                    break;
                case EnumFightStatus.HitGround:
                    HitPunishment();
                    PlayHit();
                    break;
                case EnumFightStatus.Stand:
                    HitPunishment();
                    PlayHit();
                    break;
                case EnumFightStatus.Skill_Normal:

                    break;
                case EnumFightStatus.Skill_Kill:

                    break;
                default:
                    break;
            }
        }
        else
        {
            // Attacker bounce: the force opposes the attacker's own horizontal speed. At a
            // velocity x of 10, xf is -10 and the force is (-3000, 0, 0) with the default 300.
            float xf = -_Rigidbody.velocity.x;
            _Rigidbody.velocity = Vector3.zero;
            // Velocity is cleared first so the bounce replaces the dive motion instead of adding
            // to it.
            _Rigidbody.AddForce(new Vector3(HitForceFighter, 0, 0) * xf); 
            PlayJump(true);
        }
    }
    /// <summary>
    /// Damage from a storage skill of stage 1 to 3. It applies crit rolls by stage, energy drops
    /// for enemies, and either a doubled knockback or death with the skill's death force.
    /// </summary>
    public void SkillHit(int damageValue, Vector3 pos, EnumDirection direction,int skillstage)
    {
        TargetFollowing.DoShakeCamera(EnumCameraShake.Small);
        IsHit = true;
        // Invincibility zeroes damage before the crit roll here, unlike Hit, so GetRealDamage
        // works on 0.
        if (Invincible)
        {
            damageValue = 0;
        }
        bool crit = false;
        int realDamageValue = damageValue;
        if (skillstage == 1)
        {
            damageValue = GetRealDamage(damageValue, EnumDamageType.SkillStorage1);
        }
        else if(skillstage == 2)
        {
            damageValue = GetRealDamage(damageValue, EnumDamageType.SkillStorage2);
        }
        else if (skillstage == 3)
        {       
            damageValue = GetRealDamage(damageValue, EnumDamageType.SkillStorage3);
        }
        // Only stages 1 to 3 are rolled. Any other stage passes the damage through unchanged and
        // never counts as a crit.
        if (realDamageValue != damageValue) crit = true;
        Blood -= damageValue;
        _BloodBar.Action_Hurt?.Invoke();
        int dirValue = 1;
        dirValue = GetDirValue();
        if (IsEnemy)
        {
            // The template holds comma-separated energy values indexed by stage minus one. For an
            // enemy target, skillstage must therefore be between 1 and the number of entries.
            int add = int.Parse(CommonTemplate.Tem("SkillSorageHitAddEnergy").Para.Split(',')[skillstage-1]);
            GameManager.Instance.HitDrop(UnityEngine.Random.Range(10, 20), pos, GameScene.Instance._Fighter.Obj_Unit, add);
        }
        if (Blood <= 0)
        {
            // HitDeathForce is an "x,y" string, parsed with the invariant culture so that a
            // decimal point reads the same in every locale.
            float xf =float.Parse(_SkillTemplate.HitDeathForce.Split(',')[0], CultureInfo.InvariantCulture);
            float yf =float.Parse(_SkillTemplate.HitDeathForce.Split(',')[1], CultureInfo.InvariantCulture);
            Vector3 velocityf = new Vector3(xf, yf, 0);
            Death(pos, direction, velocityf);
        }
        else
        {
            // Twice the normal-hit force. With the default, that is 10000 on x, sign-flipped by
            // GetDirValue.
            HitShowForce(false, dirValue, pos, damageValue, new Vector3(HitForceEnemy * 2, 0, 0), crit, EnumAttackType.Storage);
        }
        // Unlike Hit, a dive interrupted by a skill plays the ground hit animation, and a jump hit
        // gets no stun.
        switch (CurrentStatus)
        {
            case EnumFightStatus.Jump:
                PlayAirHit();
                SetCanNotHit();
                break;
            case EnumFightStatus.Attack:
                PlayHit();
                ChangeHitSymbol();
                break;
            case EnumFightStatus.HitGround:
                HitPunishment();
                PlayHit();
                break;
            case EnumFightStatus.Stand:
                HitPunishment();
                PlayHit();
                break;
            case EnumFightStatus.Skill_Normal:

                break;
            case EnumFightStatus.Skill_Kill:

                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Only acts while IsHitByKillSkill is set. It deals no damage itself and only reads Blood to
    /// choose between death and a launch.
    /// </summary>
    public void SkillKillHit(Vector3 pos, EnumDirection direction,Vector3 velocity)
    {    
        // A late call after landing does nothing, because ColliderHit clears the flag on ground
        // contact.
        if (!IsHitByKillSkill)
            return;
        TargetFollowing.DoShakeCamera(EnumCameraShake.Small);
        int dirValue = 1;
        dirValue = GetDirValue();
        if (Blood <= 0)
        {
            Death(pos, direction, velocity);
        }
        else
        {
            // HitFlyForce comes from this unit's fighter template as an "x,y" string. The value of
            // 0 passed on means no damage number is shown.
            float xf = float.Parse(Template.SkillKill.HitFlyForce.Split(',')[0], CultureInfo.InvariantCulture);
            float yf = float.Parse(Template.SkillKill.HitFlyForce.Split(',')[1], CultureInfo.InvariantCulture);
            Vector3 velocityf = new Vector3(xf, yf, 0);
            HitShowForce(false, dirValue, pos, 0, velocityf, false, EnumAttackType.KillSkill);
        }
        // State reactions without animations or effects. The kill-skill animation is left in
        // control.
        switch (CurrentStatus)
        {
            case EnumFightStatus.Jump:
                SetCanNotHit();
                break;
            case EnumFightStatus.Attack:
                ChangeHitSymbol();
                break;
            case EnumFightStatus.HitGround:
                HitPunishment();
                break;
            case EnumFightStatus.Stand:
                HitPunishment();
                break;
            case EnumFightStatus.Skill_Normal:

                break;
            case EnumFightStatus.Skill_Kill:

                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Runs every frame of the Attack status. It casts a short ray from the dive until something is
    /// struck, then resolves the hit on both units. Outside battle it also breaks glass and
    /// collects pickups.
    /// </summary>
    public void RepeatCheckHit()
    {
        // The IsHit guard ensures one dive deals damage once. Hit sets IsHit on the units it is
        // called on.
        if (!IsHit)
        {

            // The enemy's ray and the player's ray test different layer bits, so each can only
            // strike the other side.
            if (IsEnemy)
            {
                Mask = 1 << 9;
            }
            else
            {
                Mask = 1 << 10;
            }

            RaycastHit hitInfo;

            // AttackPoint is defined for facing right. Its x is mirrored for a left-facing dive.
            Vector3 attackDir = Vector3.zero;
            if (CurrentDirection == EnumDirection.Right)
            {
                attackDir = new Vector3(AttackPoint.x, AttackPoint.y, 0);
            }       
            else
            {
                attackDir = new Vector3(-AttackPoint.x, AttackPoint.y, 0);
            }

            // The RayPos z offset is negated for the player, so the ray origin sits on opposite
            // depth sides for the two units.
            Vector3 rayOffset = Vector3.zero;
            if (IsEnemy)
            {
                rayOffset = new Vector3(RayPos.x, RayPos.y, RayPos.z);
            }
            else
            {
                rayOffset = new Vector3(RayPos.x, RayPos.y, -RayPos.z);
            }
            Ray ray = new Ray(transform.position + rayOffset, attackDir);
            Debug.DrawRay(transform.position + rayOffset, attackDir, Color.red);
            // The ray length is fixed at 1.5 units from the offset origin.
            if (Physics.Raycast(ray, out hitInfo, 1.5f, Mask))
            {
                bool crit = false;
                // Only a collider named "Head" counts as a head hit. That value is passed to Hit
                // as isHead.
                if (hitInfo.collider.gameObject.name == "Head")
                {
                    crit = true;
                }
                // selfEnemy always refers to the scene's player and enemy always to the scene's
                // enemy, whichever unit is attacking.
                Fighter selfEnemy = GameScene.Instance._Fighter;
                Fighter enemy = GameScene.Instance._Enemy;
                // When the enemy attacks, the player takes the enemy's damage and the enemy
                // bounces. The reverse happens when the player attacks.
                if (IsEnemy)
                {
                    selfEnemy.Hit(true, enemy._Rigidbody.velocity.x, crit, hitInfo.point, CurrentDirection, enemy.NormalAttackDamage);
                    enemy.Hit(false, selfEnemy._Rigidbody.velocity.x, false, Vector3.zero, CurrentDirection, selfEnemy.NormalAttackDamage);
                }
                else
                {
                    // The "normal" and "challenge" levels resolve the player's strike the same
                    // way.
                    if (GameScene.Instance._MapTemplate.LevelType == "normal")
                    {
                        selfEnemy.Hit(false, enemy._Rigidbody.velocity.x, false, Vector3.zero, CurrentDirection, enemy.NormalAttackDamage);
                        enemy.Hit(true, selfEnemy._Rigidbody.velocity.x, crit, hitInfo.point, CurrentDirection, selfEnemy.NormalAttackDamage);
                    }
                    else if(GameScene.Instance._MapTemplate.LevelType == "challenge")
                    {
                        selfEnemy.Hit(false, enemy._Rigidbody.velocity.x, false, Vector3.zero, CurrentDirection, enemy.NormalAttackDamage);
                        enemy.Hit(true, selfEnemy._Rigidbody.velocity.x, crit, hitInfo.point, CurrentDirection, selfEnemy.NormalAttackDamage);
                    }
                    else
                    {
                        // On other levels the target is the staker. The player bounces only while
                        // the staker has more than 1 blood, so the final blow does not bounce.
                        if (GameScene.Instance._Staker.Blood > 1)
                        {
                            selfEnemy.Hit(false, 0, false, Vector3.zero, CurrentDirection, selfEnemy.NormalAttackDamage);
                        }
                        GameScene.Instance._Staker.Hit(CurrentDirection);
                    }
                }
                // Both units' attack trails stop once the strike lands.
                if (enemy != null && enemy.CurrentStatus == EnumFightStatus.Attack)
                {
                    enemy.PlayAttackEffect(false);
                }
                if (selfEnemy.CurrentStatus == EnumFightStatus.Attack)
                {
                    selfEnemy.PlayAttackEffect(false);
                }

            }
        }
        // Runs on every Attack frame outside battle, even after IsHit is set.
        if (!GameScene.Instance.IsBattle)
        {
            BreakGlass();
            CheckHitRes(true);
            CheckHitRes(false);
        }
    }
    /// <summary>
    /// Casts two rays 2 units ahead at height 2 on two layer bits, skipped in battle. A hit from
    /// either stops walking and, unless playAnimation is false or the unit is jumping, plays idle.
    /// WaitStatus passes false because it chooses the animation itself.
    /// </summary>
    public bool CheckHitObstacle(bool playAnimation=true)
    {
        bool isHit = false;
        // In battle, obstacles never block and the method always returns false.
        if (GameScene.Instance.IsBattle)
            return isHit;
        // Mask is a shared field. Each raycast method sets it before casting and leaves the last
        // value in place.
        Mask = 1 << 11;
        Ray rayGold = new Ray(transform.position + new Vector3(0, 2f, 0), transform.right);
        Debug.DrawRay(transform.position + new Vector3(0, 2f, 0), (transform.right) * 2f, Color.red);
        RaycastHit hitInfoGold;
        if(Physics.Raycast(rayGold, out hitInfoGold, 2f, Mask))
        {
            IsWalk = false;
            if (CurrentStatus != EnumFightStatus.Jump)
            {
                if (playAnimation)
                {
                    PlayIdle();
                }
            }
            isHit = true;
        }
        // The second layer bit is checked the same way. Either ray alone is enough to report a
        // block.
        Mask = 1 << 15;
        Ray rayGold2 = new Ray(transform.position + new Vector3(0, 2f, 0), transform.right);
        Debug.DrawRay(transform.position + new Vector3(0, 2f, 0), (transform.right) * 2f, Color.red);
        RaycastHit hitInfoGold2;
        if (Physics.Raycast(rayGold, out hitInfoGold2, 2f, Mask))
        {
            IsWalk = false;
            if (CurrentStatus != EnumFightStatus.Jump)
            {
                if (playAnimation)
                {
                    PlayIdle();
                }
            }
            isHit = true;
        }
        return isHit;
    }
    /// <summary>
    /// Three rays look for breakable glass: straight ahead at height 2, diagonally forward-down,
    /// and straight down from 2 units ahead. Glass breaks only while the status is Attack. The same
    /// layer bit as the first CheckHitObstacle ray is used, so a pane blocks walking until a dive
    /// breaks it.
    /// </summary>
    public void BreakGlass()
    {
        // On a hit, the struck object is hidden and the list entry named after it plus "Break" is
        // shown.
        Mask = 1 << 11;
        Ray rayBreak = new Ray(transform.position + new Vector3(0, 2f, 0), transform.right);
        Debug.DrawRay(transform.position + new Vector3(0, 2f, 0), (transform.right) * 2f, Color.red);
        RaycastHit hitInfoBreak;
        if (Physics.Raycast(rayBreak, out hitInfoBreak, 2f, Mask))
        {
            if (CurrentStatus == EnumFightStatus.Attack)
            {
                hitInfoBreak.collider.gameObject.SetActive(false);
                for (int i = 0; i < GameScene.Instance.List_ObjGlass.Count; i++)
                {
                    GameObject breakObj = GameScene.Instance.List_ObjGlass[i];
                    if (breakObj.name == hitInfoBreak.collider.gameObject.name + "Break")
                    {
                        breakObj.SetActive(true);
                        SampleSound2D.PlayEffect("2007");
                        Taptic();
                    }
                }
            }
        }
        // The direction (1, -2) normalised is roughly (0.447, -0.894). Cast from height 2.2, it
        // reaches down and forward to catch glass below the diving body.
        Vector3 direction = (Vector3.right+2 * Vector3.down).normalized;
        Ray rayBreak2 = new Ray(transform.position + new Vector3(0, 2.2f, 0), direction);
        Debug.DrawRay(transform.position + new Vector3(0, 2.2f, 0), (direction) * 2.2f, Color.red);
        RaycastHit hitInfoBreak2;
        if (Physics.Raycast(rayBreak2, out hitInfoBreak2, 2.2f, Mask))
        {
            if (CurrentStatus == EnumFightStatus.Attack)
            {
                hitInfoBreak2.collider.gameObject.SetActive(false);
                for (int i = 0; i < GameScene.Instance.List_ObjGlass.Count; i++)
                {
                    GameObject breakObj = GameScene.Instance.List_ObjGlass[i];
                    if (breakObj.name == hitInfoBreak2.collider.gameObject.name + "Break")
                    {
                        breakObj.SetActive(true);
                        SampleSound2D.PlayEffect("2007");
                        Taptic();
                    }
                }
            }
        }
        // The third ray starts 2 units ahead at height 2.5 and points down, catching glass the
        // unit is about to land on.
        Vector3 direction2 = (Vector3.down).normalized;
        Ray rayBreak3 = new Ray(transform.position + new Vector3(2, 2.5f, 0), direction2);
        Debug.DrawRay(transform.position + new Vector3(2, 2.5f, 0), (direction2) * 2.5f, Color.red);
        RaycastHit hitInfoBreak3;
        if (Physics.Raycast(rayBreak3, out hitInfoBreak3, 2.5f, Mask))
        {
            if (CurrentStatus == EnumFightStatus.Attack)
            {
                hitInfoBreak3.collider.gameObject.SetActive(false);
                for (int i = 0; i < GameScene.Instance.List_ObjGlass.Count; i++)
                {
                    GameObject breakObj = GameScene.Instance.List_ObjGlass[i];
                    if (breakObj.name == hitInfoBreak3.collider.gameObject.name + "Break")
                    {
                        breakObj.SetActive(true);
                        SampleSound2D.PlayEffect("2007");
                        Taptic();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Gold and crystals are collected the same way and differ only in the layer bit and the total
    /// they add to.
    /// </summary>
    public void CheckHitRes(bool isGold)
    {
        // The flag picks the layer and is passed through to GoldRay to pick which total grows.
        if (isGold)
        {
            Mask = 1 << 12;
        }
        else
        {
            Mask = 1 << 16;
        }
        Ray ray = new Ray(transform.position + new Vector3(0, 2.5f, 0), transform.right);
        Debug.DrawRay(transform.position + new Vector3(0, 2.5f, 0), (transform.right) * 2f, Color.red);
        RaycastHit hitInfo;
        // Four rays cover the body, at head height, mid height, down and up, so pickups are caught
        // from any side. A pickup's collider is turned off when it is collected, so a later ray on
        // the same frame does not collect it again.
        if (Physics.Raycast(ray, out hitInfo, 2, Mask))
        {
            GoldRay(hitInfo, isGold);
        }

        Ray ray1 = new Ray(transform.position + new Vector3(0, 1.5f, 0), transform.right);
        Debug.DrawRay(transform.position + new Vector3(0, 1.5f, 0), (transform.right) * 2f, Color.red);
        RaycastHit hitInfo1;
        if (Physics.Raycast(ray1, out hitInfo1, 2, Mask))
        {
            GoldRay(hitInfo1, isGold);
        }

        Ray ray2 = new Ray(transform.position + new Vector3(0, 2, 0), Vector3.down);
        Debug.DrawRay(transform.position + new Vector3(0, 2, 0), (Vector3.down) * 2.2f, Color.red);
        RaycastHit hitInfo2;
        if (Physics.Raycast(ray2, out hitInfo2, 2.2f, Mask))
        {
            GoldRay(hitInfo2, isGold);
        }
        Ray ray3 = new Ray(transform.position + new Vector3(0, 2, 0), Vector3.up);
        Debug.DrawRay(transform.position + new Vector3(0, 2, 0), (Vector3.up), Color.red);
        RaycastHit hitInfo3;
        if (Physics.Raycast(ray3, out hitInfo3, 1f, Mask))
        {
            GoldRay(hitInfo3, isGold);
        }
    }
    /// <summary>
    /// Collects one pickup. It shows a half-second effect and a "+1" text, then adds the template's
    /// per-item value to the gold or crystal total.
    /// </summary>
    private void GoldRay(RaycastHit hitinfo,bool isGold)
    {
        // The effect is parented under the 3D scene root and cleaned up by AutoDestory after 0.5
        // s.
        GameObject go = YHUtils.Instantiate("Effect/Gold_start", GameScene.Instance.ccScene3d.transform);
        go.transform.position = hitinfo.collider.transform.position;
        SampleSound2D.PlayEffect("2006");
        go.AddComponent<AutoDestory>().Init(0.5f);
        // The text is always "+1", whatever EachGoldValue or EachCrystalValue adds.
        GameManager.Instance.PlayerHertTextEffect(hitinfo.collider.transform.position, new Vector2(0, 0), "+1", Color.white);
        if (isGold)
            GameManager.Instance.GetGoldTotal += int.Parse(CommonTemplate.Tem("EachGoldValue").Para);
        else
            GameManager.Instance.GetCrystalTotal += int.Parse(CommonTemplate.Tem("EachCrystalValue").Para);
        // Destroy takes effect at the end of the frame; the collider is turned off at once, so later
        // rays in the same call miss it.
        hitinfo.collider.enabled = false;
        Destroy(hitinfo.collider.gameObject);
    }
    /// <summary>
    /// Turns the unit toward its opponent by the sign of the x gap. It rotates the model and moves
    /// the body collider's centre to match, and does nothing once the game is over.
    /// </summary>
    public void CheckAttackDirection()
    {
        if (GameScene.Instance.IsGameOver)
            return;
        // An x gap of exactly 0 counts as left.
        if (IsEnemy)
        {
            float disToTargetX = GameScene.Instance._Fighter.transform.localPosition.x - transform.localPosition.x;
            CurrentDirection = disToTargetX > 0 ? EnumDirection.Right : EnumDirection.Left;
        }
        else
        {
            if(GameScene.Instance._Enemy != null)
            {
                float disToTargetX = GameScene.Instance._Enemy.transform.localPosition.x - transform.localPosition.x;
                CurrentDirection = disToTargetX > 0 ? EnumDirection.Right : EnumDirection.Left;
            }
            // The staker check runs after the enemy check. When both exist, the player ends up
            // facing the staker.
            if (GameScene.Instance._Staker != null)
            {
                float disToTargetX = GameScene.Instance._Staker.transform.localPosition.x - transform.localPosition.x;
                CurrentDirection = disToTargetX > 0 ? EnumDirection.Right : EnumDirection.Left;
            }           
        }
        // The collider centre is swapped between the left and right offsets so the body collider
        // sits on the side the model faces.
        if (CurrentDirection == EnumDirection.Left)
        {
            Obj_Rotate.transform.localEulerAngles = new Vector3(0, -90, 0);
            FighterCollider.center = new Vector3(LeftColliderPos, FighterCollider.center.y, FighterCollider.center.z);
        }
        else{
            Obj_Rotate.transform.localEulerAngles = new Vector3(0, 90, 0);
            FighterCollider.center = new Vector3(RightColliderPos, FighterCollider.center.y, FighterCollider.center.z);
        }
    }
    /// <summary>
    /// Sets a facing chosen by input or AI instead of computed from the opponent, and updates the
    /// model and collider in the same way.
    /// </summary>
    public void SetAttackDirection(EnumDirection dir)
    {
        CurrentDirection = dir;
        if (CurrentDirection == EnumDirection.Left)
        {
            Obj_Rotate.transform.localEulerAngles = new Vector3(0, -90, 0);
            FighterCollider.center = new Vector3(LeftColliderPos, FighterCollider.center.y, FighterCollider.center.z);
        }
        else
        {
            Obj_Rotate.transform.localEulerAngles = new Vector3(0, 90, 0);
            FighterCollider.center = new Vector3(RightColliderPos, FighterCollider.center.y, FighterCollider.center.z);
        }
    }
    #endregion

    #region Colliders control
    public void OnCollisionEnter(Collision collision)
    {
        ColliderHit(collision);
    }
    /// <summary>
    /// Handles landing and wall bounces. Landing from a jump enters HitGround and schedules Stand
    /// after the template's down time. Wall contact knocks the unit back off the wall.
    /// </summary>
    public void ColliderHit(Collision collision)
    {
        // Several branches can run on the same ground contact: the jump landing, the kill-skill
        // recovery and the death thud sound.
        if(collision.gameObject.layer == LayerMask.NameToLayer("Ground"))
        {
            // Only a jump landing schedules the return to Stand. Later ground contacts during
            // HitGround do not restart it.
            if (IsJump)
            {
                // A dive landing uses AttackDownTime and a plain jump uses DownTime. Both strings
                // are parsed with the invariant culture.
                if (CurrentStatus == EnumFightStatus.Attack)
                {
                    PlayAttackDown(0.23f);
                    PlayAttackEffect(false);
                    StopJumpEffect();
                    CurrentStatus = EnumFightStatus.HitGround;
                    // Jump and Death use StopAllCoroutines, which cancels this pending switch.
                    StartCoroutine(ChangeStatus(EnumFightStatus.Stand, float.Parse(Template.AttackDownTime, CultureInfo.InvariantCulture)));
                }
                else
                {
                    PlayDown(0.23f);
                    CurrentStatus = EnumFightStatus.HitGround;
                    PlayJumpEffect(false);
                    StopAttackEffect();
                    StartCoroutine(ChangeStatus(EnumFightStatus.Stand, float.Parse(Template.DownTime, CultureInfo.InvariantCulture)));
                }
                if (IsEnemy)
                    Clicking = false;
                Taptic();
            }
            // Landing ends a kill-skill launch. It forces the stand animation, drops super armor,
            // and adds a 0.2 s stun before AI or input acts again.
            if (IsHitByKillSkill)
            {
                ResetPlayerAnimatorInt();
                Animator_FightUnit.SetInteger(EnumAnimationName.PlayStand.ToString(), (int)EnumAnimationName.PlayStand);
                IsHitByKillSkill = false;
                SuperArmor = false;
                PunishmentTime = 0.2f;
            }
            // A dead ragdoll hitting the ground plays the thud sequence on each contact that
            // reaches here.
            if (Blood <= 0)
            {
                StartCoroutine(PlayDeathHitGroundSound());
            }
        }
        // Wall contact pushes the unit away from the wall by 12 to 16 on x and -10 on y, then
        // flips its facing.
        if (collision.gameObject.layer == LayerMask.NameToLayer("Wall"))
        {
            if (IsHitByKillSkill)
                return;
            // The push direction depends on which side of the unit the wall is on, not on the
            // unit's facing.
            if (collision.gameObject.transform.position.x > transform.position.x)
            {
                _Rigidbody.velocity = new Vector3(-UnityEngine.Random.Range(12f, 16f), -10, 0);
            }
            else
            {
                _Rigidbody.velocity = new Vector3(UnityEngine.Random.Range(12f, 16f), -10, 0);
            }
            // CheckAttackDirection then recomputes facing from the opponent's position. The flip
            // only lasts when that method returns early or finds no target.
            if (CurrentDirection == EnumDirection.Left)
            {
                CurrentDirection = EnumDirection.Right;
            }
            else
            {
                CurrentDirection = EnumDirection.Left;
            }
            CheckAttackDirection();
        }
    }
    /// <summary>
    /// Plays the death thud five times with random gaps of 0 to 0.09 s, then vibrates once at the
    /// end.
    /// </summary>
    private IEnumerator PlayDeathHitGroundSound()
    {
        for (int i = 0; i < 5; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(0f, 0.09f));
            SampleSound2D.PlayEffect("2005");
        }
        Taptic();
    }
    /// <summary>
    /// Walking outside battle is held off while the landing delay runs. WaitStatus then decides
    /// whether to resume.
    /// </summary>
    public IEnumerator ChangeStatus(EnumFightStatus status, float duration)
    {
        if(!GameScene.Instance.IsBattle)
            IsWalk = false;
        yield return new WaitForSeconds(duration);
        WaitStatus(status);
    }
    /// <summary>
    /// Ends a landing delay. It sets the status, resumes walking outside battle, picks the
    /// animation, refaces the opponent and, for enemies, re-arms the AI.
    /// </summary>
    private void WaitStatus(EnumFightStatus status)
    {
        if (!GameScene.Instance.IsBattle)
            IsWalk = true;
        // A roll that began during the landing delay keeps its Roll status instead of being
        // overwritten.
        if(CurrentStatus != EnumFightStatus.Roll)
            CurrentStatus = status;
        // Outside battle, walking resumes only if no obstacle is ahead. Otherwise the unit idles.
        if (IsWalk)
        {
            if (!CheckHitObstacle(false))
            {
                PlayRun();
                CurrentDirection = EnumDirection.Right;
            }
            else
            {
                PlayIdle();
            }
        }
        else
        {
            if (GameScene.Instance.IsBattle)
            {
                PlayStand();
            }
            else
            {
                PlayIdle();
            }
        }
        // Facing is refreshed after the status change, so the next dive goes toward the current
        // target.
        CheckAttackDirection();

        // This is where an enemy's finished action frees the AI to choose again after PauseTime.
        if (IsEnemy)
        {
            AiAction = false;
            AiPauseTime = PauseTime;
        }
    }
    /// <summary>
    /// True hands the body to physics: the animator is off and the limb colliders and gravity are
    /// on. False returns control to the animator with the limbs kinematic and their colliders off.
    /// Each listed collider needs a Rigidbody, because its velocity is set without a null check.
    /// </summary>
    public void RogDollSet(bool value)
    {
        // Limb velocities are cleared in both directions, so the ragdoll starts from rest and no
        // leftover motion carries over.
        if (value)
        {
            Animator_FightUnit.enabled = false;
            for (int i = 0; i < List_Colliders.Count; i++)
            {
                List_Colliders[i].enabled = value;
                Rigidbody rig = List_Colliders[i].GetComponent<Rigidbody>();
                rig.velocity = Vector3.zero;
                rig.useGravity = value;
                rig.isKinematic = !value;

            }
        }
        else
        {
            Animator_FightUnit.enabled = true;
            for (int i = 0; i < List_Colliders.Count; i++)
            {
                List_Colliders[i].enabled = value;
                Rigidbody rig = List_Colliders[i].GetComponent<Rigidbody>();
                rig.velocity = Vector3.zero;
                rig.useGravity = value;
                rig.isKinematic = !value;
            }
        }
    }
    /// <summary>
    /// Raises the stun to the template's PunishmentTime and never shortens it. With a template
    /// value of 0.5, a current 0.8 stays 0.8 and a current 0.1 becomes 0.5.
    /// </summary>
    public void HitPunishment()
    {
        if (PunishmentTime < float.Parse(CommonTemplate.Tem("PunishmentTime").Para, CultureInfo.InvariantCulture))
            PunishmentTime = float.Parse(CommonTemplate.Tem("PunishmentTime").Para, CultureInfo.InvariantCulture);
    }
    public void SetCanNotHit()
    {
        CanNotHit = true;
    }
    /// <summary>
    /// Marks the opponent as having already connected, which stops its RepeatCheckHit ray for the
    /// rest of its dive.
    /// </summary>
    private void ChangeHitSymbol()
    {
        if (IsEnemy)
        {
            GameScene.Instance._Fighter.IsHit = true;
        }
        else
        {
            GameScene.Instance._Enemy.IsHit = true;
        }
    }
    #endregion

    #region Touch control
    float ClickDuration = 0.2f;
    private void CheckOneClickOrLongPress()
    {
        if (EventSystem.current.IsPointerOverGameObject())
            return;
        if (Input.GetMouseButtonDown(0))
        {
            TotalDownTime = 0;
            TotalClickTime = 0;
            ClickDuration = 0.5f;
            Clicking = true;
            ReleaseSkill = true;
        }
        if (Clicking && Input.GetMouseButton(0))
        {
            TotalClickTime += Time.deltaTime;
        }
        if (Clicking && Input.GetMouseButtonUp(0))
        {
            if (PlayerData.Instance.GetLevelNum() == 1)
            {
                Clicking = false;
                return;
            }
            if (ClickCD <= 0&&PunishmentTime<=0 && TotalClickTime < ClickDuration&&!CanNotHit)
            {
                UpdateFightStatus();
                ClickCD = float.Parse(CommonTemplate.Tem("OneClickTime").Para, CultureInfo.InvariantCulture);
            }
            Clicking = false;        
        }
    }
    /// <summary>
    /// Seconds the storage skill has been held during the current release. ReleaseStorageSkill
    /// compares it with the stage times and resets it after firing.
    /// </summary>
    public float TotalDownTime;
    private float TotalClickTime;
    public bool ReleaseSkill;
    /// <summary>
    /// Charged storage-skill stages, from 0 to 3. StoreStorageSkill adds them over time, and
    /// ReleaseStorageSkill spends them all at once.
    /// </summary>
    public int SkillStage;
    private float FingerBeginX;
    private float FingerBeginY;
    private float FingerCurrentX;
    private float FingerCurrentY;
    private float FingerSegmentX;
    private float FingerSegmentY;
    /// <summary>
    /// Gesture state. NULL becomes TOUCH on press and TOUCH becomes ADD once the swipe threshold is
    /// passed, so a swipe acts once. Release returns the state to NULL.
    /// </summary>
    private int FingerTouchState;

    /// <summary>
    /// The swipe threshold is 5% of screen width. On a 1080-pixel-wide screen, that is 54 pixels.
    /// </summary>
    private float FingerActionSensitivity = Screen.width * 0.05f;
    private int FINGER_STATE_NULL = 0;
    private int FINGER_STATE_TOUCH = 1;
    private int FINGER_STATE_ADD = 2;
    private int FINGER_STATE_CLICK = 3;
    /// <summary>
    /// Clears the gesture and recomputes the threshold from the current screen width.
    /// </summary>
    public void InitFingerData()
    {
        FingerActionSensitivity = Screen.width * 0.05f;
        FingerBeginX = 0;
        FingerBeginY = 0;
        FingerCurrentX = 0;
        FingerCurrentY = 0;
        FingerSegmentX = 0;
        FingerSegmentY = 0;
        FingerTouchState = FINGER_STATE_NULL;
    }
    /// <summary>
    /// Reads one press: a move past the threshold is handled once as a swipe, and a release with
    /// less movement counts as a tap. Presses over UI are ignored.
    /// </summary>
    private void CheckFingerMove()
    {
        if (GameManager.IsPointOverUIGameObject())
        {
            return;
        }
        // A new gesture can only start from the idle state, so a second press during a swipe is
        // ignored.
        if (Input.GetKeyDown(KeyCode.Mouse0) && FingerTouchState == FINGER_STATE_NULL)
        {
            FingerTouchState = FINGER_STATE_TOUCH;
            FingerBeginX = Input.mousePosition.x;
            FingerBeginY = Input.mousePosition.y;
        }
        // The offset is tracked only while in TOUCH. After a swipe fires, it keeps the values
        // ToAddFingerAction left behind.
        if (FingerTouchState == FINGER_STATE_TOUCH)
        {
            FingerCurrentX = Input.mousePosition.x;
            FingerCurrentY = Input.mousePosition.y;
            FingerSegmentX = FingerCurrentX - FingerBeginX;
            FingerSegmentY = FingerCurrentY - FingerBeginY;
        }
        // Squared lengths are compared to avoid a square root. With a 54-pixel threshold, an
        // offset of (30, 40) gives 2500, which is under 2916, so it is not yet a swipe.
        if (FingerTouchState == FINGER_STATE_TOUCH && (FingerSegmentX * FingerSegmentX + FingerSegmentY * FingerSegmentY) > (FingerActionSensitivity * FingerActionSensitivity))
        {
            ToAddFingerAction();
        }
        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            FingerTouchState = FINGER_STATE_NULL;
            // On release, the last tracked offset decides whether the press counts as a tap.
            if ((FingerSegmentX * FingerSegmentX + FingerSegmentY * FingerSegmentY) < (FingerActionSensitivity * FingerActionSensitivity))
            {
                if (PlayerData.Instance.GetLevelNum() == 1 && !IsWalk)
                {
                    GameScene.Instance.ccImageArrow1.SetActive(false);
                }
                // A tap during a roll sets RollJump before the status update.
                if (CurrentStatus == EnumFightStatus.Roll)
                    RollJump = true;
                UpdateFightStatus();
            }
        }
    }
    /// <summary>
    /// Turns a swipe into an action by its dominant axis. Up jumps. Down during a jump dives,
    /// leaning by the small horizontal part. A horizontal swipe rolls in battle or dives that way
    /// mid-jump. Level 1's guide blocks horizontal swipes until the first upward swipe.
    /// </summary>
    private void ToAddFingerAction()
    {
        FingerTouchState = FINGER_STATE_ADD;
        EnumDirection direction = EnumDirection.Left;
        // Only the dominant axis is kept. A tie counts as vertical.
        if (Mathf.Abs(FingerSegmentX) > Mathf.Abs(FingerSegmentY))
        {
            FingerSegmentY = 0;
        }
        else
        {
            if (FingerSegmentX > 0)
            {
                direction = EnumDirection.Right;
            }
            FingerSegmentX = 0;
        }
        // In the vertical branch, direction was set from the sign of x before x was zeroed. An
        // offset of (-20, -80) gives a left dive.
        if (FingerSegmentX == 0)
        {
            if (FingerSegmentY > 0)
            {
                if (CurrentStatus == EnumFightStatus.Roll)
                    RollJump = true;
                UpdateFightStatus();
                // On levels 1 and 2 when not walking, the first upward swipe hides the guide
                // arrow. On level 1 it also ends the guide, which stops input in Update until
                // GuideOnceSymbol is set again.
                if ((PlayerData.Instance.GetLevelNum() == 1||PlayerData.Instance.GetLevelNum() == 2)
                    && !IsWalk)
                {
                    GameScene.Instance.ccImageArrow1.SetActive(false);
                    if (PlayerData.Instance.GetLevelNum() == 1)
                    {
                        GuideLevel1 = true;
                        GameScene.Instance.GuideOnceSymbol = false;
                        return;
                    }
                }
            }
            else
            {
                // A downward swipe only matters in mid-jump, where it starts the dive toward the
                // chosen side.
                if (CurrentStatus == EnumFightStatus.Jump)
                {
                    UpdateFightStatus();
                    SetAttackDirection(direction);
                }
            }
        }
        else
        {
            // After the axis split, this is always true in this branch.
            if (FingerSegmentY == 0)
            {
                // On level 1, horizontal swipes are ignored until GuideLevel1 has been set by an
                // upward swipe.
                if (PlayerData.Instance.GetLevelNum() == 1&&!GuideLevel1)
                {
                    return;
                }
                if (FingerSegmentX > 0)
                {
                    // As in the AI roll actions, Roll or RollBack is picked by facing so that the
                    // unit always moves in the swipe's world direction.
                    if (GameScene.Instance.IsBattle)
                    {
                        if (CurrentStatus == EnumFightStatus.Stand || CurrentStatus == EnumFightStatus.HitGround)
                        {
                            if (CurrentDirection == EnumDirection.Left)
                                RollBack();
                            else
                                Roll();
                        }
                    }
                    // Mid-jump, a horizontal swipe dives toward the swipe side, overriding the
                    // automatic facing.
                    if (CurrentStatus == EnumFightStatus.Jump)
                    {
                        UpdateFightStatus();
                        SetAttackDirection(EnumDirection.Right);
                    }
                }
                else
                {
                    if (GameScene.Instance.IsBattle)
                    {
                        if (CurrentStatus == EnumFightStatus.Stand || CurrentStatus == EnumFightStatus.HitGround)
                        {
                            if (CurrentDirection == EnumDirection.Left)
                                Roll();
                            else
                                RollBack();
                        }
                    }
                    if (CurrentStatus == EnumFightStatus.Jump)
                    {
                        UpdateFightStatus();
                        SetAttackDirection(EnumDirection.Left);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Holding the press during a kill skill sets SkillKillAdd every frame it is held.
    /// </summary>
    private void CheckKillSkillAdd()
    {
        if (Input.GetMouseButton(0) && CurrentStatus == EnumFightStatus.Skill_Kill)
        {
            SkillKillAdd = true;
        }
    }
    #endregion

    #region Fighter action status
    /// <summary>
    /// Kills this unit. It turns on the ragdoll, throws it with the given velocity mirrored by hit
    /// direction, and notifies the scene. Enemies are destroyed after 2 s. Player deaths in a
    /// challenge also toggle the saved challenge AI.
    /// </summary>
    private void Death(Vector3 pos, EnumDirection direction, Vector3 velocity)
    {
        TargetFollowing.DoShakeCamera(EnumCameraShake.Large); 
        _SkillAnimator.DeathStopAllEffect();
        SampleSound2D.PlayEffect("2004");
        GameManager.Instance.PlayerKoEffect(pos);
        // The ragdoll goes on before the velocities are cleared, so the limbs start from rest and
        // then take the throw velocity.
        RogDollSet(true);
        IsStart = false;
        _Rigidbody.useGravity = true;
        _Rigidbody.velocity = Vector3.zero;
        _RigidBodyRogDoll.velocity = Vector3.zero;
        CloseEffect();
        // The throw's x is used as given for a rightward hit and negated for a leftward hit. y is
        // kept as given.
        if (IsEnemy)
        {

            if (direction == EnumDirection.Right)
            {
                _RigidBodyRogDoll.velocity = new Vector3(velocity.x, velocity.y, 0);
            }
            else
            {
                _RigidBodyRogDoll.velocity = new Vector3(-velocity.x, velocity.y, 0);
            }
            gameObject.AddComponent<AutoDestory>().Init(2f);
            GameScene.Instance.KillEnemy();
        }
        else
        {
            if (direction == EnumDirection.Right)
            {
                _RigidBodyRogDoll.velocity = new Vector3(velocity.x, velocity.y, 0);
            }
            else
            {
                _RigidBodyRogDoll.velocity = new Vector3(-velocity.x, velocity.y, 0);
            }
            // In a challenge, a saved challenge AI is cleared on death. Otherwise, the current
            // enemy's replacement fighter key and AI template key are stored.
            if (GameScene.Instance.StartChallenge)
            {
                if(PlayerData.Instance.GetChallengeAI() != "")
                {
                    PlayerData.Instance.SetChallengeAI("", "");
                }
                else
                {
                    PlayerData.Instance.SetChallengeAI(GameScene.Instance._Enemy._AiTemplate.ReplaceFighter.key, GameScene.Instance._Enemy._AiTemplate.key);
                }
            }
            GameScene.Instance.KillPlayer();
            IsWalk = true;
        }
        // The dead unit's name label is hidden.
        Obj_Name.SetActive(false);
        // Cancels pending status changes and delayed knockback, so nothing moves the body out of
        // ragdoll control.
        StopAllCoroutines();
        // The camera follows the dead unit right away. WaitTimeToFollowTarget receives the
        // player's transform with a 1.5 s delay.
        TargetFollowing.Instance.WaitTimeToFollowTarget(GameScene.Instance._Fighter.transform, 1.5f);
        TargetFollowing.Instance.target = transform;
    }
    /// <summary>
    /// Knockback and damage text for a surviving unit. The force is applied 0.04 s later by a
    /// coroutine, with x multiplied by dir.
    /// </summary>
    public void HitShowForce(bool isHead, int dir, Vector3 pos, int value,Vector3 hitForce,bool isCrit,EnumAttackType eat)
    {
        _Rigidbody.useGravity = true;
        // Skill and kill-skill hits drop the horizontal speed first, so the knockback is not
        // cancelled by existing momentum. Normal hits keep it.
        if (eat != EnumAttackType.Normal)
        {
            _Rigidbody.velocity = new Vector3(0, _Rigidbody.velocity.y, 0);
        }
        // Jump, Death and WaitStatus's caller chain all use StopAllCoroutines, which cancels this
        // delayed push.
        StartCoroutine(WaitAddSkilForce(hitForce,dir));
        if (isHead)
        {
            GameManager.Instance.PlayerHeadShootEffect(pos);
        }
        // Damage text is red on the player and white on an enemy. A crit overrides both with
        // orange-gold.
        Color clror = Color.red;
        if (IsEnemy)
        {
            clror = Color.white;
        }
        if (isCrit)
        {
            clror = new Color(0.953f, 0.67f, 0.153f, 1);
        }
        // Zero damage, from invincibility or kill skills, shows no text.
        if (value > 0)
            GameManager.Instance.PlayerHertTextEffect(this, new Vector2(0, 0), "-" + value, clror, isCrit);
    }
    /// <summary>
    /// dir is a sign, so a value of -1 mirrors the knockback's x and leaves y unchanged.
    /// </summary>
    public IEnumerator WaitAddSkilForce(Vector3 hitForce, int dir)
    {
        yield return new WaitForSeconds(0.04f);
        _Rigidbody.AddForce(new Vector3(hitForce.x * dir, hitForce.y, 0));
    }
    /// <summary>
    /// Variant of HitShowForce that sets velocity directly and at once. The given x times dir
    /// replaces horizontal speed, and y is added to the current vertical speed.
    /// </summary>
    public void HitShowVelocity(bool isHead, int dir, Vector3 pos, int value, Vector3 velocity, bool isCrit)
    {       
        _Rigidbody.useGravity = true;
        // Horizontal speed is zeroed before the new velocity is set. The ragdoll body is also
        // stopped.
        _Rigidbody.velocity = new Vector3(0, _Rigidbody.velocity.y, _Rigidbody.velocity.z);
        _RigidBodyRogDoll.velocity = Vector3.zero;
        _Rigidbody.velocity = new Vector3(velocity.x * dir, _Rigidbody.velocity.y + velocity.y, 0);

        if (isHead)
        {
            GameManager.Instance.PlayerHeadShootEffect(pos);
        }
        Color clror = Color.red;
        if (IsEnemy)
        {
            clror = Color.white;
        }
        if (isCrit)
        {
            clror = new Color(0.953f, 0.67f, 0.153f, 1);
        }
        if (value > 0)
            GameManager.Instance.PlayerHertTextEffect(this, new Vector2(0, 0), "-" + value, clror, isCrit);
    }
    /// <summary>
    /// Empties the energy count, stops the full-energy shine and sets the energy bar's fill to 1.
    /// </summary>
    public void ReleaseEnergy()
    {
        GameScene.Instance.ccshinning_KillSkill_ParticleSystem.Stop();
        GameScene.Instance.ccEnergyFront_Image.fillAmount = 1;
        EnergyNumber = 0;
    }
    public void CreateKillSkill()
    {
        DoKillSkill(CurrentDirection);
    }
    /// <summary>
    /// Runs every frame while StartReleaseStorageSkill is set. It plays stage 1, then stage 2
    /// animations as held time passes StageTime1, and fires the skill once it exceeds SkillTime.
    /// With times 0.3 and 0.4, Skill01 plays at once, Skill02 plays between 0.3 and 0.7 s, and the
    /// skill fires after 0.7 s.
    /// </summary>
    public void ReleaseStorageSkill()
    {
        // With no charged stage, nothing happens and the start flag stays set until a stage is
        // charged.
        if (SkillStage < 1)
            return;
        // A release can only begin or continue from grounded, idle or already-casting statuses. A
        // jump or roll pauses the hold timer.
        if (CurrentStatus == EnumFightStatus.HitGround ||
            CurrentStatus == EnumFightStatus.Stand ||
            CurrentStatus == EnumFightStatus.Idle ||
            CurrentStatus == EnumFightStatus.Skill_Normal)
        {
            // Outside battle, or while an equipment skill is running, no time accumulates.
            if (GameScene.Instance.IsBattle)
            {
                if (IsReleaseEquipSkill)
                    return;
                // The timer advances before the stage checks, so the first frame already counts
                // toward StageTime1.
                TotalDownTime += Time.deltaTime;
                ReleaseSkill = false;
                CurrentStatus = EnumFightStatus.Skill_Normal;
                SuperArmor = true;
                // The private Stage field makes each animation phase start once. It moves 0, 1, 2
                // and returns to 0 when the skill fires.
                if (TotalDownTime < _SkillTemplate.SkillStageTime1 && Stage == 0)
                {
                    if (!IsEnemy)
                    {
                        GameScene.Instance.ccStorageSkillIcon1_Image.fillAmount = 0;
                        GameScene.Instance.ccStorageSkillIcon2_Image.fillAmount = 0;
                        GameScene.Instance.ccStorageSkillIcon3_Image.fillAmount = 0;
                        GameScene.Instance.SetStorageSkillEffect(0);
                    }
                    PlaySkill01();
                    Stage = 1;
                }
                else if (TotalDownTime >= _SkillTemplate.SkillStageTime1 && TotalDownTime < _SkillTemplate.SkillStageTime1 + _SkillTemplate.SkillStageTime2 && Stage == 1)
                {
                    PlaySkill02();
                    Stage = 2;
                    SetGlowStage(SkillStage);
                }

                // The skill fires with all charged stages at once, and point carries that count
                // into CreateSkillAtPoint.
                if (TotalDownTime > SkillTime && SkillStage != 0)
                {
                    if (_SkillAnimator != null)
                    {
                        _SkillAnimator.Stage = SkillStage;
                    }
                    PlaySkill03();
                    ReleaseSkill = true;
                    int point = SkillStage;
                    // The skill spawns 1.5 units above the unit's position and moves in its
                    // facing.
                    GameScene.Instance.CreateSkillAtPoint(_SkillTemplate, CurrentDirection, transform.position + new Vector3(0, 1.5f, 0), this, point);
                    SkillStage = 0;
                    Stage = 0;
                    SetGlowStage(SkillStage);
                    SetGlowEffect(false);
                    // A looping skill leaves only a 0.1 s stun. Otherwise the stun covers the last
                    // stage animation plus 0.1 s.
                    if(_SkillTemplate.Loop == 1)
                    {
                        PunishmentTime = 0.1f;
                    }
                    else
                    {
                        PunishmentTime = _SkillTemplate.SkillLastStageAniTime + 0.1f;
                    }
                    // Everything the release used is reset here, so charging starts again from
                    // zero with a full cooldown.
                    SkillSleepTime = 3;
                    TotalDownTime = 0;
                    if (IsEnemy)
                    {
                        AIReleaseSkill = false;
                    }
                    StartReleaseStorageSkill = false;
                    // SkillCD is reset here so the first new stage takes a full cooldown.
                    SkillCD = _SkillTemplate.SkillCD;
                }
            }
        }
    }
    /// <summary>
    /// Builds storage-skill stages in battle while not walking. A one-time grant gives 1 stage (3
    /// on level 2), then one more stage arrives each time SkillCD runs out, up to 3. For the player
    /// it also updates the three icon fills and the front icon.
    /// </summary>
    public void StoreStorageSkill()
    {
        if (!GameScene.Instance.IsBattle)
            return;

        // Walking pauses charging entirely. The cooldown does not advance.
        if (IsWalk)
        {
            return;
        }
        // The grant happens once per unit, because onceAddStageSymbol is never reset here. After a
        // release, charging therefore restarts from 0.
        if (!onceAddStageSymbol)
        {
            if (PlayerData.Instance.GetLevelNum() == 2)
            {
                SkillStage = 3;
            }
            else
            {
                SkillStage = 1;
            }
            onceAddStageSymbol = true;

            if (!IsEnemy)
            {
                GameScene.Instance.ccStorageSkillIcon1_Image.fillAmount = 1;
                               
                GameScene.Instance.ccStorageSkillIconFront_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game,StringTemplate.Tem("@3010").text + SkillStage);
                GameScene.Instance.SetStorageSkillEffect(SkillStage);
            }
        }
        // Charging stops at 3 stages. At that point the third icon is simply kept full.
        if (SkillStage < 3)
        {
            // The cooldown counts in seconds. Each time it drops below zero, one stage is added
            // and the cooldown restarts.
            SkillCD -= Time.deltaTime;
            if (SkillCD < 0)
            {
                SkillStage += 1;
                SkillCD = _SkillTemplate.SkillCD;
                if (!IsEnemy)
                {
                    // The front icon shows the next stage to be earned, built from the template
                    // text plus the stage number. At 3 there is no next stage, so it stays
                    // unchanged.
                    if (SkillStage != 3)
                    {
                        GameScene.Instance.ccStorageSkillIconFront_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@3010").text + (SkillStage + 1));
                    }                   
                    GameScene.Instance.SetStorageSkillEffect(SkillStage);
                }
            }
            if (!IsEnemy)
            {
                if (SkillStage != 3)
                {
                    // Progress toward the next stage. With SkillCD 4 and 1 s left, the fill is 1 -
                    // 1/4 = 0.75.
                    storeStoragePercent = 1 - SkillCD / _SkillTemplate.SkillCD;
                    // Only the icon for the stage being earned is partly filled. Lower icons are
                    // set to full, and a stage of 0 after a release fills the first icon from
                    // empty.
                    if (SkillStage == 0)
                    {
                        GameScene.Instance.ccStorageSkillIcon1_Image.fillAmount = storeStoragePercent;
                    }
                    else if (SkillStage == 1)
                    {
                        GameScene.Instance.ccStorageSkillIcon1_Image.fillAmount = 1;
                        GameScene.Instance.ccStorageSkillIcon2_Image.fillAmount = storeStoragePercent;
                    }
                    else if (SkillStage == 2)
                    {
                        GameScene.Instance.ccStorageSkillIcon2_Image.fillAmount = 1;
                        GameScene.Instance.ccStorageSkillIcon3_Image.fillAmount = storeStoragePercent;
                    }
                }
            }
        }
        else
        {
            if (!IsEnemy)
            {
                GameScene.Instance.ccStorageSkillIcon3_Image.fillAmount = 1;
            }
        }
    }
    /// <summary>
    /// Set by the first upward swipe on level 1. Until then, horizontal swipes are ignored.
    /// </summary>
    private bool GuideLevel1;
    /// <summary>
    /// Animation phase of the current storage release, separate from SkillStage, which counts
    /// charged stages.
    /// </summary>
    private int Stage;
    /// <summary>
    /// Fraction of the current cooldown that has elapsed, used as the icon fill amount.
    /// </summary>
    private float storeStoragePercent;
    /// <summary>
    /// Makes sure the free starting stage is granted only once.
    /// </summary>
    private bool onceAddStageSymbol;
    #endregion
}
