/*
 * Builds a level's fighters and targets and turns taps, swipes and ad results into game state.
 * InitFighter spawns the player, InitEnemy spawns one enemy per map position it keeps, SetEnemy
 * points _Enemy at List_ObjEnemy[EnemyIndex], and InitProgress draws one marker per map position,
 * shading those already beaten. During play, the button and swipe handlers change the Fighter's
 * status, and KillEnemy either advances EnemyIndex and EnemyCount and waits for the next enemy, or
 * saves level progress and plays the win. EnemyIndex, EnemyCount, IsGameStart, StartChallenge,
 * _Fighter and _Enemy are shared by nearly every method here, so they must change in step. Ad
 * callbacks branch on the strings "success", "userFail" and "fail".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using UnityEngine.EventSystems;
using System.Globalization;

/// <summary>
/// 游戏场景
/// </summary>
public partial class GameScene : SceneBase
{
    #region 互动代码
    /// <summary>
    /// Counts down by Time.deltaTime, so the timer runs in real seconds only when called once per
    /// frame. At zero it hides the challenge panel, stops counting and starts the enemy.
    /// </summary>
    private void ChallengeCountDown()
    {
        if (StartChallengeCountDown)
        {
            ChallengeCountDownTime -= Time.deltaTime;
            if (ChallengeCountDownTime <= 0)
            {
                ccChallengeShow.SetActive(false);
                StartChallengeCountDown = false;
                _Enemy.IsStart = true;
            }
            // Remaining share of the countdown: 2.5 s left of 5 s gives a fill of 0.5.
            float fill = ChallengeCountDownTime / ChallengeOriginCountDownTime;
            ccChallengeCountDown_Image.fillAmount = fill;
            // Truncating and adding one shows the whole second in progress: 2.3 s left shows "3",
            // and 4.9 s shows "5".
            ccChallengeCountDownText_Text.text = "" + ((int)ChallengeCountDownTime + 1);
        }
    }
    /// <summary>
    /// 清除场景
    /// </summary>
    public void ClearSense()
    {
        // Destroys the scene root, the player, every enemy and each extra tracked object, then
        // empties the lists so the next level setup starts without stale references. Objects in
        // List_ObjGlass are only removed from the list here, not destroyed.
        Destroy(Obj_SensePoint);
        Destroy(_Fighter.gameObject);
        for (int i = 0; i < List_ObjEnemy.Count; i++)
        {
            Destroy(List_ObjEnemy[i].gameObject);
        }
        for (int i = 0; i < List_NeedDestoryObj.Count; i++)
        {
            Destroy(List_NeedDestoryObj[i]);
        }
        List_ObjEnemy.Clear();
        List_ObjGlass.Clear();
        List_NeedDestoryObj.Clear();
    }
    /// <summary>
    /// 生成自己
    /// </summary>
    public void InitFighter(string fighterTemplateId, string skillId, bool invincible = false)
    {
        DebugTool.Instance.Log("fighterTemplateId:" + fighterTemplateId + "skillId:" + skillId);
        // Any previous fighter's body, blood bar and name label are destroyed before a new one is
        // created, so a restart leaves no duplicate player.
        if (_Fighter != null)
        {
            if (_Fighter.gameObject != null)
            {
                Destroy(_Fighter.gameObject);
            }
            if (_Fighter._BloodBar.gameObject != null)
            {
                Destroy(_Fighter._BloodBar.gameObject);
            }
            if (_Fighter.Obj_Name != null)
            {
                Destroy(_Fighter.Obj_Name);
            }
        }
        FighterTemplate fighterTemplate = FighterTemplate.Tem(fighterTemplateId);
        // The player's body comes from the skill template's model; the fighter template only
        // supplies data through Fighter.InitFighter.
        GameObject self = YHUtils.Instantiate(SkillTemplate.Tem(skillId).Model, ccScene3d.transform);
        self.transform.position = Vector3.zero;
        if (invincible)
        {
            // Resurrection is a comma list of x positions: "3,10" puts a revived player at x=10
            // when one enemy remains and at x=3 otherwise.
            string[] resurrectionPos = PlayerData.Instance.GetMapTemplate().Resurrection.Split(',');
            if (EnemyCount == 1)
            {
                self.transform.position = new Vector3(float.Parse(resurrectionPos[1], CultureInfo.InvariantCulture), 0, 0);

            }
            else
            {
                self.transform.position = new Vector3(float.Parse(resurrectionPos[0], CultureInfo.InvariantCulture), 0, 0);
            }
        }
        self.name = "Fighter";
        _Fighter = self.GetComponent<Fighter>();
        _Fighter.Invincible = invincible;
        // The first argument is false for the player and true for enemies; the player gets no
        // charge skill and index 0.
        _Fighter.InitFighter(false, fighterTemplateId, EnumFightStatus.Idle, fighterTemplate, null, 0);
        // Keeps the player inactive until OnClickStart sets IsStart.
        _Fighter.IsStart = false;
    }
    public void InitEnemy(int level, int count = 0)
    {
        // EnemyPos is a comma list of x positions, one per enemy slot, parsed culture-invariant so
        // "12.5" reads the same on every device locale.
        List<float> list_EnemyPos = new List<float>();
        MapTemplate mt = PlayerData.Instance.GetMapTemplate();
        string[] EnemyPos = mt.EnemyPos.Split(',');
        string[] EnemyEquipSkill = mt.EnemyEquipSkill.Split(',');
        for (int i = 0; i < EnemyPos.Length; i++)
        {
            list_EnemyPos.Add(float.Parse(EnemyPos[i], CultureInfo.InvariantCulture));
        }
        // A count of 1 or more keeps only the last count positions: "10,20,30,40" with count 2
        // removes 10 and 20, leaving 30 and 40. A count of 0 keeps all of them.
        if (count >= 1)
        {
            EnemyCount = count;
            for (int j = 0; j < EnemyPos.Length - count; j++)
            {
                // Removes the first EnemyPos.Length - count positions so only the last count
                // entries remain.
                list_EnemyPos.Remove(list_EnemyPos[0]);
            }
        }
        // EnemyCount always ends equal to the number of positions kept, whatever the branch above
        // assigned.
        EnemyCount = list_EnemyPos.Count;
        DebugTool.Instance.Log("复活后敌人数量" + list_EnemyPos.Count);
        List<string> list_AllEnemy = new List<string>();
        // A map EnemyCount of 999 draws enemies at random from every fighter template; any other
        // value uses EnemysList in order.
        if (PlayerData.Instance.GetMapTemplate().EnemyCount == 999)
        {
            foreach (var item in FighterTemplate.Dic().Keys)
            {
                list_AllEnemy.Add(item);
            }
        }
        else
        {
            for (int i = 0; i < PlayerData.Instance.GetMapTemplate().EnemysList.Count; i++)
            {
                list_AllEnemy.Add(PlayerData.Instance.GetMapTemplate().EnemysList[i].key);
            }
        }

        for (int i = 0; i < list_EnemyPos.Count; i++)
        {
            int ran = 0;
            if (PlayerData.Instance.GetMapTemplate().EnemyCount == 999)
            {
                ran = UnityEngine.Random.Range(0, list_AllEnemy.Count);
            }
            else
            {
                ran = i;
            }
            FighterTemplate fighterTemplate = FighterTemplate.Tem(list_AllEnemy[ran]);
            // Range with integer bounds excludes the upper bound, so random enemies only get skill
            // 1 or 2. SkillStorage3 is reached only through configured EnemyEquipSkill values
            // other than 1 and 2.
            int ranSkill = UnityEngine.Random.Range(1, 3);
            if (PlayerData.Instance.GetMapTemplate().EnemyCount != 999)
            {
                ranSkill = int.Parse(EnemyEquipSkill[i]);
            }
            SkillTemplate chargeSkill = fighterTemplate.SkillStorage1;
            if (ranSkill == 1)
            {
                chargeSkill = fighterTemplate.SkillStorage1;
            }
            else if (ranSkill == 2)
            {
                chargeSkill = fighterTemplate.SkillStorage2;
            }
            else
            {
                chargeSkill = fighterTemplate.SkillStorage3;
            }
            // The enemy's body comes from its chosen charge skill's model, placed at its slot's x
            // with y and z at 0.
            GameObject Enemy = YHUtils.Instantiate(chargeSkill.Model, ccScene3d.transform);
            Enemy.transform.position = new Vector3(list_EnemyPos[i], 0, 0);
            // This is string concatenation, so index 0 yields "Enemy01", not "Enemy1".
            Enemy.name = "Enemy" + i + 1;
            List_ObjEnemy.Add(Enemy);
            Fighter fighter = Enemy.GetComponent<Fighter>();
            fighter.IsStart = false;
            fighter.InitFighter(true, list_AllEnemy[ran], EnumFightStatus.Stand, fighterTemplate, chargeSkill, i);
        }
        // Makes the enemy at EnemyIndex the current target; EnemyIndex must be within
        // List_ObjEnemy.
        SetEnemy();
    }

    public void InitProgress()
    {
        ccBattleProgress.SetActive(true);
        // Destroys the old markers first so repeated calls don't stack them.
        for (int i = 0; i < List_ProgressItem.Count; i++)
        {
            if (List_ProgressItem[i] != null)
            {
                Destroy(List_ProgressItem[i].gameObject);
            }
        }
        List_ProgressItem.Clear();
        string[] EnemyPos = PlayerData.Instance.GetMapTemplate().EnemyPos.Split(',');
        for (int i = 0; i < EnemyPos.Length; i++)
        {
            BattleProgressItem bpi = YHUtils.Instantiate("UI/Prefabs/BattleProgressItemModel", ccBattleProgressGroupTransform).GetComponent<BattleProgressItem>();
            // Marks the first EnemyPos.Length - EnemyCount items as beaten: with 4 positions and
            // EnemyCount 2, items 0 and 1 show beaten.
            bpi.SetStatus(i < EnemyPos.Length - EnemyCount ? true : false);
            List_ProgressItem.Add(bpi);
        }
    }
    public void SetEnemy()
    {
        // Called after KillEnemy has advanced EnemyIndex, so _Enemy moves to the next spawned
        // enemy, held inactive until started.
        _Enemy = List_ObjEnemy[EnemyIndex].GetComponent<Fighter>();
        _Enemy.IsStart = false;
    }
    public void SetAppointEnemy(AITemplate at)
    {
        // Replaces the current enemy with the AI template's fighter, choosing its charge skill as
        // InitEnemy does but for slot EnemyIndex.
        MapTemplate mt = PlayerData.Instance.GetMapTemplate();
        string[] EnemyPos = mt.EnemyPos.Split(',');
        string[] EnemyEquipSkill = mt.EnemyEquipSkill.Split(',');
        List<float> list_EnemyPos = new List<float>();
        for (int i = 0; i < EnemyPos.Length; i++)
        {
            list_EnemyPos.Add(float.Parse(EnemyPos[i], CultureInfo.InvariantCulture));
        }
        FighterTemplate fighterTemplate = at.ReplaceFighter;
        int ranSkill = UnityEngine.Random.Range(1, 3);
        if (PlayerData.Instance.GetMapTemplate().EnemyCount != 999)
        {
            ranSkill = int.Parse(EnemyEquipSkill[EnemyIndex]);
        }
        SkillTemplate chargeSkill = fighterTemplate.SkillStorage1;
        if (ranSkill == 1)
        {
            chargeSkill = fighterTemplate.SkillStorage1;
        }
        else if (ranSkill == 2)
        {
            chargeSkill = fighterTemplate.SkillStorage2;
        }
        else
        {
            chargeSkill = fighterTemplate.SkillStorage3;
        }
        GameObject Enemy = YHUtils.Instantiate(chargeSkill.Model, ccScene3d.transform);
        // Spawns 15 units to the right of the slot; JumpOut then carries it back onto the slot.
        Enemy.transform.position = new Vector3(list_EnemyPos[EnemyIndex] + 15, 0, 0);
        Enemy.name = "Enemy" + EnemyIndex + 1;
        // Added to List_ObjEnemy so ClearSense destroys it too; _Enemy is set directly rather than
        // through SetEnemy.
        List_ObjEnemy.Add(Enemy);
        Fighter fighter = Enemy.GetComponent<Fighter>();
        fighter.IsStart = false;
        fighter.InitFighter(true, fighterTemplate.key, EnumFightStatus.Stand, fighterTemplate, chargeSkill, EnemyIndex);
        _Enemy = fighter;
        _Enemy.IsStart = false;
        JumpOut(new Vector3(list_EnemyPos[EnemyIndex], 0, 0), _Enemy.gameObject);

        // Shows the two challengers' pose icons on the challenge banner.
        ccChallengeEnemy_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Battle, _Enemy.Template.SkillPoseShowIcon);
        ccChallengePlayer_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Battle, _Fighter.Template.SkillPoseShowIcon);
    }
    void JumpOut(Vector3 desPos, GameObject enemyObj)
    {
        // Runs once the jump ends: shows the battle banner for 2 seconds, then starts the game and
        // the enemy.
        Action _Complete = delegate {
            ccChallengeBattleShow.SetActive(true);
            GameManager.Instance.DelayDoAction(2, delegate
            {
                IsGameStart = true;
                _Enemy.IsStart = true;
                ccChallengeBattleShow.SetActive(false);
            }, "delaydo");
        };
        // Jump power 4, one hop, lasting 1 second.
        enemyObj.transform.DOLocalJump(desPos, 4, 1, 1).OnComplete(_Complete.Invoke);
    }
    public void KillStake()
    {
        // With no stake present, nothing drops and only a new stake is spawned.
        if (_Staker != null)
        {
            // Integer Range excludes 15, so each stake drops 10 to 14 gems toward the player.
            GameManager.Instance.HitDropRes(UnityEngine.Random.Range(10, 15), _Staker.transform.position, Instance._Fighter.Obj_Unit, "Gem");
            StakeIndex++;
            ccCrackNumber_Text.text = "" + StakeIndex;
            GameObject effect = YHUtils.Instantiate("Effect/shabao_die", ccScene3d.transform);
            // The effect sits 2 units above the stake at z=-5.
            effect.transform.position = new Vector3(_Staker.transform.position.x, _Staker.transform.position.y + 2, -5);
            effect.AddComponent<AutoDestory>().LifeTime = 3;
            _Fighter.Taptic();
            Destroy(_Staker.gameObject);
        }
        // WaitSetStake sets IsGameStart back to true and spawns the next stake in the same call,
        // so breaking a stake replaces it at once.
        IsGameStart = false;
        WaitSetStake();
    }
    public void WaitSetStake()
    {
        IsGameStart = true;
        SetStake();
    }
    public void SetStake()
    {
        GameObject Enemy = YHUtils.Instantiate(_MapTemplate.StakeModel, ccScene3d.transform);
        GameObject effect = YHUtils.Instantiate("Effect/shabao_appear", Enemy.transform);
        effect.transform.position = new Vector3(effect.transform.position.x, effect.transform.position.y, -5f);
        effect.AddComponent<AutoDestory>().LifeTime = 3;
        // XBorn and YRange each hold a "min,max" pair that bounds the stake's random spawn point.
        float staker_XB = float.Parse(_MapTemplate.XBorn.Split(',')[0], CultureInfo.InvariantCulture);
        float staker_XE = float.Parse(_MapTemplate.XBorn.Split(',')[1], CultureInfo.InvariantCulture);
        float staker_YB = float.Parse(_MapTemplate.YRange.Split(',')[0], CultureInfo.InvariantCulture);
        float staker_YE = float.Parse(_MapTemplate.YRange.Split(',')[1], CultureInfo.InvariantCulture);
        Enemy.transform.position = new Vector3(UnityEngine.Random.Range(staker_XB, staker_XE), UnityEngine.Random.Range(staker_YB, staker_YE), 0);
        // The stake spawns at a tenth of its scale.
        Enemy.transform.localScale = Vector3.one * 0.1f;
        Enemy.name = "Stake" + StakeIndex;
        _Staker = Enemy.GetComponent<Staker>();
        int ranStart = UnityEngine.Random.Range(0, 100);
        int percent = int.Parse(_MapTemplate.StakeAppearPercent.Split(',')[0]);
        bool Start = false;
        // Start is true when the roll in 0..99 is at least percent: a percent of 30 gives true on
        // 70 of 100 rolls.
        if (percent <= ranStart)
        {
            Start = true;
        }
        // XRange bounds, a speed drawn from the StakeMoveSpeed range, and StakeBlood go to
        // Staker.InitStaker.
        float x_b = float.Parse(_MapTemplate.XRange.Split(',')[0], CultureInfo.InvariantCulture);
        float x_e = float.Parse(_MapTemplate.XRange.Split(',')[1], CultureInfo.InvariantCulture);
        float stakeMoveSpeedB = float.Parse(_MapTemplate.StakeMoveSpeed.Split(',')[0], CultureInfo.InvariantCulture);
        float stakeMoveSpeedE = float.Parse(_MapTemplate.StakeMoveSpeed.Split(',')[1], CultureInfo.InvariantCulture);
        float stakeMoveSpeed = UnityEngine.Random.Range(stakeMoveSpeedB, stakeMoveSpeedE);
        _Staker.InitStaker(Start, x_b, x_e, stakeMoveSpeed, _MapTemplate.StakeBlood);
    }
    /// <summary>
    /// 点击开始游戏按钮
    /// </summary>
    public void OnClickStart()
    {
        // Starts play: hides the start panel, activates and walks the player, and begins time
        // recording.
        ccGameIn.gameObject.SetActive(false);
        _Fighter.IsStart = true;
        _Fighter.PunishmentTime = 0.1f;
        _Fighter.CurrentStatus = EnumFightStatus.Idle;
        IsGameStart = true;
        IsStartRecordTime = true;
        StartWalk();
        _Fighter.IsWalk = true;
        ccInBattle.gameObject.SetActive(true);
        //根据存储技能ID，从玩家数据中拿到技能数据
        SkillInfo skillInfoKick = PlayerData.Instance.GetCurrentFighterSkillInfo(1);//踢飞技能
        // The charge skill level is looked up from the equipped skill id instead of by fighter
        // slot.
        SkillInfo chargeSkillInfo = PlayerData.Instance.GetSkillInfo(PlayerData.Instance.GetEquipSkillId());//蓄力技能
        SkillInfo skillInfoKill = PlayerData.Instance.GetCurrentFighterSkillInfo(2);//击杀技能

        // Sends a gt_start_play analytics event with the level, level type, fighter and skill
        // levels.
        Dictionary<string, object> date = new Dictionary<string, object>();
        date["play_lev"] = PlayerData.Instance.GetLevelNum();
        date["play_type"] = _MapTemplate.LevelType;
        date["fighter_id"] = PlayerData.Instance.GetFighterId();
        date["chargeSkill_id"] = PlayerData.Instance.GetEquipSkillId();
        date["fitnessLevel"] = PlayerData.Instance.GetCurrentRoleInfo().RoleLevel;
        date["critLevel"] = PlayerData.Instance.GetCurrentRoleInfo().CritLevel;
        date["kickLevel"] = skillInfoKick.SkillLevel;
        date["chargeSkillLevel"] = chargeSkillInfo.SkillLevel;
        date["skillLevel"] = skillInfoKill.SkillLevel;
        GameManager.Instance.Track("gt_start_play", date);
    }
    private void OnClickGame(bool invincible = false)
    {
        // Stops the countdown tween and all queued actions before the scene is torn down, so none
        // of them touch destroyed objects.
        ccCountDown_Image.DOKill(false);
        GameManager.Instance._ActionManager.StopAllAction();
        ClearSense();
        // Rebuilds the level with the current remaining EnemyCount; invincible also places the
        // player at the resurrection point in InitFighter.
        InitGame(invincible, EnemyCount);
        ccGameOver.gameObject.SetActive(false);
        ccTextLevel.gameObject.SetActive(true);
        ccGameIn.gameObject.SetActive(true);
        // Only an ad revive is tracked as gt_revive.
        if (invincible == true)
        {
            Dictionary<string, object> date = new Dictionary<string, object>();
            date["play_lev"] = PlayerData.Instance.GetLevelNum();
            date["method"] = "ads";
            GameManager.Instance.Track("gt_revive", date);
        }
    }
    void OnClickBack()
    {
        // Leaving early is recorded as incomplete and skipped before loading the store scene.
        GameManager.Instance.TrackEventGameOver(EnumGameResult.Incomplete,EnemyIndex,_Fighter.Invincible,EnumGameBehavior.Skip,1,1);
        LoadingScene.GotoScene("StoreScene", "LoadingScene");
    }
    void OnClickArrow1()
    {
        ccImageArrow1.SetActive(false);
        // Guide step: the tap makes the player jump.
        _Fighter.CurrentStatus = EnumFightStatus.Jump;
    }
    private void OnArrow2ScreenTouchBegin(PointerEventData ped)
    {
        StartPos = ped.position;
    }
    private void OnArrow2ScreenTouchEnd(PointerEventData ped)
    {
        // A horizontal move under 100 pixels is not a swipe and is ignored.
        if (Mathf.Abs(ped.position.x - StartPos.x) < 100)
        {
            return;
        }
        EnumDirection currentDirection = EnumDirection.Left;
        if (ped.position.x > StartPos.x)
        {
            currentDirection = EnumDirection.Right;
        }
        else
        {
            currentDirection = EnumDirection.Left;
        }

        if (currentDirection == EnumDirection.None)
            return;
        // Only a swipe during a jump becomes an attack in the swipe's direction; either way normal
        // time scale returns and the guide arrow hides.
        if (_Fighter.CurrentStatus == EnumFightStatus.Jump)
        {
            _Fighter.CurrentStatus = EnumFightStatus.Attack;
            _Fighter.SetAttackDirection(currentDirection);
            Time.timeScale = 1f;
            ccImageArrow2.SetActive(false);
        }
        else
        {
            Time.timeScale = 1f;
            ccImageArrow2.SetActive(false);
        }
    }
    private void OnArrow6ScreenTouchBegin(PointerEventData ped)
    {
        StartPos = ped.position;
    }
    private void OnArrow6ScreenTouchEnd(PointerEventData ped)
    {
        if (Mathf.Abs(ped.position.x - StartPos.x) < 100)
        {
            return;
        }
        EnumDirection currentDirection = EnumDirection.Left;
        if (ped.position.x > StartPos.x)
        {
            currentDirection = EnumDirection.Right;
        }
        else
        {
            currentDirection = EnumDirection.Left;
        }

        if (currentDirection == EnumDirection.None)
            return;
        // Any qualifying swipe rolls; the swipe's direction is not passed to Roll.
        _Fighter.Roll();
        Time.timeScale = 1f;
        ccImageArrow6.SetActive(false);
        // Completes this guide step: the skill buttons appear and PunishmentTime becomes 1.
        GuideOnceSymbol = true;
        ccStorageSkill.SetActive(true);
        ccKillSkill.SetActive(true);
        _Fighter.PunishmentTime = 1f;
    }
    public void OnClickArrow5()
    {
        _Fighter.SkillKillAdd = true;
        ccImageArrow5.SetActive(false);
    }
    void OnClickReleaseSkill2()
    {
        // The kill skill fires only while the player is grounded, standing or idle.
        if (_Fighter.CurrentStatus == EnumFightStatus.HitGround || _Fighter.CurrentStatus == EnumFightStatus.Stand || _Fighter.CurrentStatus == EnumFightStatus.None)
        {
            // It also needs an active battle, energy of at least the kill skill's cost, a living
            // enemy and no roll in progress.
            if (IsBattle && _Fighter.EnergyNumber >= _Fighter.Template.SkillKill.SkillEnergy && _Enemy.Blood > 0 && !_Fighter.IsRollAnimPlay)
            {
                GameManager.Instance.KillSkillReleaseCount++;
                ccImageArrow4.SetActive(false);
                PauseGame = true;
                ccSkillPoseBg.SetActive(true);
                ccSkillPoseBlack_Animation.Stop();
                ccSkillPoseBlack_Animation.wrapMode = WrapMode.ClampForever;
                ccSkillPoseBlack_Animation.Play("poseshow");
                ccSkillPoseBlack_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Battle, _Fighter.Template.SkillPoseShowBg);
                ccSkillPose_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Battle, _Fighter.Template.SkillPoseShowIcon);
                // Freezes the fight during the pose show: both animators stop, the enemy's
                // velocity is saved and zeroed with gravity off, and DOTween tweens pause.
                _Fighter.Animator_FightUnit.speed = 0;
                _Enemy.Animator_FightUnit.speed = 0;
                beforeVelocity = _Enemy._Rigidbody.velocity;
                _Enemy._Rigidbody.velocity = Vector3.zero;
                _Enemy._Rigidbody.useGravity = false;
                DOTween.timeScale = 0;
                // WaitForSeconds follows Time.timeScale, not DOTween.timeScale, so the coroutine
                // still resumes after 1 second.
                StartCoroutine(WaitShowSkill());
            }
        }
    }
    void OnClickStorageSkill()
    {
        DebugTool.Instance.Log("_Fighter.SkillStage:" + _Fighter.SkillStage);
        // Needs at least one charged stage during a battle, and the player standing or idle.
        if (_Fighter.SkillStage >= 1 && IsBattle)
        {
            if (_Fighter.CurrentStatus == EnumFightStatus.Stand || _Fighter.CurrentStatus == EnumFightStatus.None)
            {
                _Fighter.StartReleaseStorageSkill = true;
                // On level number 2 the guide's arrow and the button hide after use.
                if (PlayerData.Instance.GetLevelNum() == 2)
                {
                    ccImageArrow3.SetActive(false);
                    ccStorageSkill.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// 通关保底奖励--->广告奖励
    /// </summary>
    void OnClickPassGameWatchAd()
    {
        // Hides both buttons while the ad plays; the failure branches show them again.
        ccAds.gameObject.SetActive(false);
        ccButtonNext.SetActive(false);
        GameManager.Instance.WatchAds(delegate (string s)
        {
            if (s == "success")
            {
                DebugTool.Instance.Log("success");
                // Normal levels pay five times the gold total and bonus levels five times the
                // crystal total; challenge levels follow the branch below.
                if (_MapTemplate.LevelType == "normal")
                {
                    GameManager.Instance.FlyGold(ccResPointTransform, ccPlayerResGoldTransform, 5 * GameManager.Instance.GetGoldTotal, 5);
                }
                else if (_MapTemplate.LevelType == "bonus")
                {
                    GameManager.Instance.FlyCrystal(ccResPointTransform, ccPlayerResCrystalTransform, 5 * GameManager.Instance.GetCrystalTotal, 5);
                }
                else
                {
                    if (StartChallenge)
                    {
                        // An accepted challenge pays the gems its result screen shows, while a
                        // declined challenge pays from the gold total.
                        GameManager.Instance.FlyCrystal(ccResPointTransform, ccPlayerResCrystalTransform, 5 * GameManager.Instance.GetCrystalTotal, 5);
                    }
                    else
                    {
                        if (_MapTemplate.LevelType == "challenge" && StartChallenge == false)
                        {
                            GameManager.Instance.FlyGold(ccResPointTransform, ccPlayerResGoldTransform, 5 * GameManager.Instance.GetGoldTotal, 5);
                        }
                    }
                }
                // Records the win with a reward multiplier of 5, then loads the store after 2
                // seconds.
                GameManager.Instance.TrackEventGameOver(EnumGameResult.Success,EnemyIndex,_Fighter.Invincible,EnumGameBehavior.None,5,0);
                GameManager.Instance.DelayDoAction(2, delegate
                {
                    LoadingScene.GotoScene("StoreScene", "LoadingScene");
                }, "delaydo");
            }
            else if (s == "userFail")
            {
                // A skipped ad keeps the ad button hidden but offers Next again.
                GameManager.Instance.ShowTips(StringTemplate.Tem("@1005").text);
                ccButtonNext.SetActive(true);
            }
            else if (s == "fail")
            {
                ccAds.gameObject.SetActive(true);
                ccButtonNext.SetActive(true);
                GameManager.Instance.ShowTips(StringTemplate.Tem("@1004").text);
            }
        }, EnumAdPosition.GameOverReward);
    }
    /// <summary>
    /// 复活保护，看广告
    /// </summary>
    void OnClickRevive()
    {
        GameManager.Instance.WatchAds(delegate (string s)
        {
            if (s == "success")
            {
                // A watched ad restarts the level invincible and sets NoChallenge.
                OnClickGame(true);
                GameManager.Instance.TrackEventGameOver(EnumGameResult.Success,EnemyIndex,true,EnumGameBehavior.Noads,1,0);
                GameManager.Instance.NoChallenge = true;
            }
            else if (s == "userFail")
            {
                GameManager.Instance.ShowTips(StringTemplate.Tem("@1005").text);
                // A skipped ad restarts the level without invincibility and records a failure.
                OnClickGame(false);
                GameManager.Instance.TrackEventGameOver(EnumGameResult.Fail,EnemyIndex,false,EnumGameBehavior.Nothanks,1,0);
            }
            else if (s == "fail")
            {
                // A failed ad only shows a tip; the player can try again.
                GameManager.Instance.ShowTips(StringTemplate.Tem("@1004").text);
            }
        },EnumAdPosition.ReLive);
    }
    /// <summary>
    /// 点击跳转至商店（跳转前加入插屏）
    /// </summary>
    void OnClickNext()
    {
        // Records the result by IsWin before the interstitial.
        if (GameManager.Instance.IsWin)
        {
            GameManager.Instance.TrackEventGameOver(EnumGameResult.Success,EnemyIndex,_Fighter.Invincible,EnumGameBehavior.None,1,0);
        }
        else
        {
            GameManager.Instance.TrackEventGameOver(EnumGameResult.Fail, EnemyIndex,_Fighter.Invincible,EnumGameBehavior.Nothanks,1,0);
        }

        // The store scene loads whatever the ad result.
        GameManager.Instance.ShowInterstitial(delegate (bool success)
        {
            DebugTool.Instance.Log("插屏广告结果:"+success.ToString());
            LoadingScene.GotoScene("StoreScene", "LoadingScene");
        });

    }
    /// <summary>
    /// 点击跳转至排行榜
    /// </summary>
    void OnClickRankJump()
    {
        OnClickNext();
        GameManager.Instance.NeedOpenRank = true;
    }
    /// <summary>
    /// 接受挑战
    /// </summary>
    public void OnClickChallenge()
    {
        // Accepting hides the challenge and progress panels and sets StartChallenge, so the next
        // kill ends the level.
        ccChallengeShow.SetActive(false);
        ccBattleProgress.SetActive(false);
        FlashWhite();
        StartChallenge = true;
        // A non-empty challenge AI marks the fight as a revenge.
        if (PlayerData.Instance.GetChallengeAI() != "")//有挑战者
        {
            IsRevenge = true;
        }
    }
    /// <summary>
    /// 我怕了
    /// </summary>
    public void OnClickCancleChallenge()
    {
        ccChallengeShow.SetActive(false);
        // Declining starts the current enemy at once.
        _Enemy.IsStart = true;
        _Fighter.PunishmentTime = 0.1f;
    }
    IEnumerator WaitShowSkill()
    {
        // Spends the energy and plays the effect during the frozen pose show.
        _Fighter.ReleaseEnergy();
        _Fighter.PlayKillSkillEffect();
        yield return new WaitForSeconds(1);
        // Undoes the freeze from OnClickReleaseSkill2, then spawns the kill skill and switches the
        // player to it.
        _Enemy.Animator_FightUnit.speed = 1;
        _Fighter.Animator_FightUnit.speed = 1;
        DOTween.timeScale = 1;
        PauseGame = false;
        ccSkillPoseBg.SetActive(false);
        _Fighter.CreateKillSkill();
        _Fighter.CurrentStatus = EnumFightStatus.Skill_Kill;
    }
    public void StartWalk()
    {
        DebugTool.Instance.Log("PlayRun" + Time.realtimeSinceStartup.ToString());
        // Switches the player's animator to the running animation.
        _Fighter.SetAnimatorInt(EnumAnimationName.PlayRun, false);
    }
    public void KillEnemy()
    {
        DebugTool.Instance.Log("KillEnemy");
        // Winning a challenge ends the level outright.
        if (StartChallenge)
        {
            EnemyCount = 0;
        }
        else
        {
            EnemyIndex++;
            EnemyCount--;
            // Marks the defeated enemy's marker: after the first kill EnemyIndex is 1 and item 0
            // changes.
            List_ProgressItem[EnemyIndex - 1].SetStatus(true);//进度切换成金币圆盘
        }

        if (EnemyCount <= 0)
        {
            int mapLevel = PlayerData.Instance.GetLevel();
            int allNumber = PlayerData.Instance.GetLevelNum();
            // Past the last map, play wraps to the last map's JumpMapKey: with 10 maps, map 9 goes
            // to map "9"'s JumpMapKey.
            if (mapLevel >= MapTemplate.Dic().Count - 1)
            {
                mapLevel = int.Parse(MapTemplate.Tem("" + (MapTemplate.Dic().Count - 1)).JumpMapKey);
            }
            else
            {
                mapLevel++;
            }
            // allNumber is the running level number shown to the player and keeps growing after
            // the map wraps.
            allNumber++;
            PlayerData.Instance.SetLevel(mapLevel);
            PlayerData.Instance.SetLevelNum(allNumber);
            StartCoroutine(PlayWin(allNumber));
        }
        else
        {
            StartCoroutine(WaitEnemyDeath());
        }
        // Charged storage skill progress resets after every kill.
        _Fighter.SkillStage=0;
        Instance.ccStorageSkillIcon1_Image.fillAmount=0;
        Instance.ccStorageSkillIcon2_Image.fillAmount=0;
        Instance.ccStorageSkillIcon3_Image.fillAmount=0;
        Instance.SetStorageSkillEffect(0);
    }
    public IEnumerator WaitEnemyDeath()
    {
        // Holds the game for 2 seconds while the enemy dies, then hides the barrels.
        IsGameStart = false;
        yield return new WaitForSeconds(2);
        HideBarrels();
        yield return new WaitForSeconds(0.2f);
        IsGameStart = true;
        _Fighter.IsWalk = true;
        // A player still standing or grounded is put back on its feet before walking on.
        if (_Fighter.CurrentStatus == EnumFightStatus.Stand || _Fighter.CurrentStatus == EnumFightStatus.HitGround)
        {
            _Fighter.HitGround();
        }
        _Fighter.IsStart = true;
        _Fighter.CurrentStatus = EnumFightStatus.Idle;
        Instance.IsBattle = false;
        _Fighter.PlayRun();
        _Fighter.CurrentDirection = EnumDirection.Right;
        _Fighter.CheckAttackDirection();
        // Moves _Enemy to the next enemy using the EnemyIndex that KillEnemy advanced.
        SetEnemy();
    }
    public void KillPlayer()
    {
        // Losing is handled entirely by the PlayLose coroutine.
        StartCoroutine(PlayLose());
    }
    #endregion
}
