using UnityEngine;
using Xunit;

/// <summary>
/// A whole battle level, as GameScene sets it up from the map row: its screen, the fighter
/// prefabs of the charge skills, the name plates, blood bars and progress items.
/// </summary>
public class LevelTests
{
    private GameScene scene;

    public LevelTests()
    {
        TestScene.Fresh();
        GameApplication.StartupScene = "";
        new GameObject("GameApplication").AddComponent<GameApplication>();
        foreach (var skill in SkillTemplate.Dic().Values)
        {
            if (!skill.IsStorageSkill) continue;
            Fighter fighter = TestScene.Prefab(skill.Model, typeof(Fighter)).GetComponent<Fighter>();
            fighter.FighterHeadCollider.name = "Head";
            fighter.FighterCollider.gameObject.AddComponent<Rigidbody>();
            fighter._SkillAnimator = TestScene.Child(fighter.gameObject, "Model", typeof(SkillAnimator)).GetComponent<SkillAnimator>();
        }
        TestScene.Prefab("Entities/UI/NamePlate", typeof(Name), typeof(MeshRenderer));
        TestScene.Prefab("Entities/MapElement/Bloodbar1", typeof(BloodBar));
        TestScene.Prefab("Entities/MapElement/Bloodbar2", typeof(BloodBar));
        TestScene.Prefab("UI/Prefabs/BattleProgressItemModel", typeof(BattleProgressItem));
        TestScene.Prefab("Effect/Smok_b", typeof(ParticleSystem));
    }

    private void Wake(int levelNum, int map)
    {
        PlayerData.Instance.SetLevelNum(levelNum);
        PlayerData.Instance.SetLevel(map);
        TestScene.Child(TestScene.Prefab("Entities/Level/" + PlayerData.Instance.GetMapTemplate().MapName), "Barrels");
        GameObject root = new GameObject("GameScene");
        root.SetActive(false);
        scene = root.AddComponent<GameScene>();
        TestScene.BuildScreen(scene);
        scene.ccMainCamera.tag = "MainCamera";
        scene.ccMainCamera.GetComponent<TargetFollowing>()._Camera = scene.ccMainCamera_Camera;
        // The camera wakes before the scene script, which reaches it on waking.
        TargetFollowing.Instance = scene.ccMainCamera.GetComponent<TargetFollowing>();
        root.SetActive(true);
        Engine.RunFrames(1);
    }

    [Fact]
    public void FirstLevelIsSetUpFromItsMapAndTheFighterWalksIntoTheEnemy()
    {
        Wake(1, 0);
        Assert.Equal("Level 1", scene.ccTextLevel_Text.text);
        Assert.Equal("1", scene._Fighter.FighterId);
        Assert.Equal(HPLevelTemplate.Tem("hp1").AttributeSetValuesI, scene._Fighter.Blood);
        Assert.Equal(new Vector3(12, 0, 0), scene._Enemy.transform.position);
        Assert.Equal(scene._MapTemplate.AIHP, scene._Enemy.Blood);
        Assert.Single(scene.List_ProgressItem);
        Assert.False(scene.ccStorageSkill.activeSelf);

        scene.OnClickStart();
        Assert.True(scene.IsStartRecordTime);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_start_play") && l.Contains("chargeSkill_id=103"));
        Engine.RunSeconds(1f);
        Assert.True(scene._Fighter.transform.position.x > 1);
        Engine.RunSeconds(2f);
        Assert.True(scene.IsBattle);
        Assert.False(scene._Fighter.IsWalk);
        Assert.True(Vector3.Distance(scene._Fighter.transform.position, scene._Enemy.transform.position) <= 7);
        Assert.Equal(EnumCameraStatus.InBattle, TargetFollowing.Instance.CurrentCameraStatus);
        Assert.True(scene.ccImageArrow1.activeSelf);
    }

    [Fact]
    public void ThirdLevelMakesTheFighterInvincibleAndFreezesForTheRollPrompt()
    {
        Wake(3, 2);
        Assert.True(scene._Fighter.Invincible);
        scene.OnClickStart();
        Engine.RunSeconds(4f);
        Assert.True(scene.ccImageArrow6.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void ReviveByAdRestartsInvincibleWithOnlyTheEnemiesLeft()
    {
        TestScene.TipsPrefab();
        Wake(4, 3);
        Assert.Equal(3, scene.EnemyCount);
        scene.EnemyCount = 1;
        TestScene.Call(scene, "OnClickRevive");
        Assert.Equal("No ad is available now", scene.ccTipsPointTransform.GetChild(0).GetComponentInChildren<UnityEngine.UI.Text>().text);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_ad_show_end") && l.Contains("result=failed"));
        Assert.False(scene._Fighter.Invincible);

        YHApplicationImp.IncentivizedAdAvailable = true;
        TestScene.Call(scene, "OnClickRevive");
        Engine.RunFrames(1);
        Assert.True(scene._Fighter.Invincible);
        Assert.Equal(1, scene.EnemyCount);
        Assert.Equal(36, scene._Enemy.transform.position.x);
        Assert.True(GameManager.Instance.NoChallenge);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_revive"));
    }

    private static void Swipe(float dx, float dy)
    {
        Input.mousePosition = new Vector3(500, 500, 0);
        Input.SetMouseButton(true);
        Engine.RunFrames(1);
        Input.mousePosition = new Vector3(500 + dx, 500 + dy, 0);
        Engine.RunFrames(1);
        Input.SetMouseButton(false);
        Engine.RunFrames(1);
    }

    [Fact]
    public void SwipesJumpDiveAndRoll()
    {
        StartBattle(4, 3);
        Assert.Equal(EnumFightStatus.Stand, scene._Fighter.CurrentStatus);
        Swipe(0, 200);
        Assert.Equal(EnumFightStatus.Jump, scene._Fighter.CurrentStatus);
        Engine.RunSeconds(0.5f);
        Swipe(0, -200);
        Assert.Equal(EnumFightStatus.Attack, scene._Fighter.CurrentStatus);

        scene._Fighter.CurrentStatus = EnumFightStatus.Stand;
        scene._Fighter.PunishmentTime = 0;
        Engine.RunSeconds(0.5f);
        Swipe(200, 0);
        Assert.Equal(EnumFightStatus.Roll, scene._Fighter.CurrentStatus);
    }

    /// <summary>The challenge level's second enemy, where its challenge is offered.</summary>
    private void OfferChallenge()
    {
        Wake(5, 4);
        scene.EnemyIndex = 1;
        scene.SetEnemy();
        scene.EnemyForBattle();
        Engine.RunSeconds(0.6f);
        Assert.True(scene.ccChallengeShow.activeSelf);
    }

    [Fact]
    public void ChallengeIsOfferedAtItsEnemyAndBringsTheChallengerJumpingIn()
    {
        OfferChallenge();
        Assert.Equal("A challenger appears", scene.ccChallengeTitle_Text.text);
        Assert.False(scene._Enemy.IsStart);

        scene.OnClickChallenge();
        Assert.True(scene.StartChallenge);
        Assert.False(scene.IsRevenge);
        Engine.RunSeconds(2.5f);
        Fighter challenger = scene._Enemy;
        Assert.Equal(scene._MapTemplate.AIsList[1].ReplaceFighter.key, challenger.FighterId);
        Assert.Equal((int)(scene._MapTemplate.AIHP * scene._MapTemplate.AIsList[1].HpAdd), challenger.Blood);
        Engine.RunSeconds(1f);
        Assert.Equal(24, challenger.transform.position.x, 1);
        Engine.RunSeconds(2.1f);
        Assert.True(challenger.IsStart);
        Assert.True(scene.IsGameStart);
    }

    [Fact]
    public void RefusedOrTimedOutChallengeLetsTheEnemyFight()
    {
        OfferChallenge();
        Engine.RunSeconds(2 + float.Parse(CommonTemplate.Tem("ChallengeCountDownTime").Para) + 0.1f);
        Assert.False(scene.ccChallengeShow.activeSelf);
        Assert.True(scene._Enemy.IsStart);
        Assert.False(scene.StartChallenge);
    }

    /// <summary>
    /// Walks into the first enemy and keeps it still: the battle's start of its AI is stopped, so
    /// that only the fighter acts.
    /// </summary>
    private void StartBattle(int levelNum, int map)
    {
        Wake(levelNum, map);
        scene.OnClickStart();
        Engine.RunSeconds(1f);
        Assert.True(scene.IsBattle);
        scene.StopAllCoroutines();
        scene._Enemy.IsStart = false;
    }

    private void ReleaseChargedSkill(string skill)
    {
        RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
        role.EquipmentSkill = skill;
        PlayerData.Instance.SaveRoleInfo(role);
        StartBattle(4, 3);
        scene._Fighter.SkillStage = 3;
        TestScene.Call(scene, "OnClickStorageSkill");
        Assert.True(scene._Fighter.StartReleaseStorageSkill);
        Engine.RunSeconds(scene._Fighter._SkillTemplate.SkillStageTime1 + scene._Fighter._SkillTemplate.SkillStageTime2 + 0.2f);
        Assert.Equal(0, scene._Fighter.SkillStage);
        Assert.False(scene._Fighter.StartReleaseStorageSkill);
    }

    [Fact]
    public void ChargedJumpSkillHitsTheEnemyInRange()
    {
        ReleaseChargedSkill("104");
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(1.3f);
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
    }

    [Fact]
    public void ChargedMoveSkillDashesIntoTheEnemy()
    {
        ReleaseChargedSkill("105");
        float start = scene._Fighter.transform.position.x;
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(1.3f);
        Assert.True(scene._Fighter.transform.position.x > start + 3);
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
        Assert.Equal(EnumFightStatus.Stand, scene._Fighter.CurrentStatus);
    }

    [Fact]
    public void ChargedShootSkillSendsAProjectileThatHitsTheEnemyAndFades()
    {
        ReleaseChargedSkill("103");
        int blood = scene._Enemy.Blood;
        Engine.RunSeconds(0.2f);
        SkillUnit shot = scene._Fighter.Obj_ReleaseSkill.GetComponent<SkillUnit>();
        Assert.True(shot.StartMove);
        float x = shot.transform.position.x;
        Engine.RunSeconds(0.05f);
        Assert.True(shot.transform.position.x > x);
        Engine.RunSeconds(0.5f);
        Assert.False(shot.StartMove);
        Assert.True(scene._Enemy.Blood <= blood - scene._Fighter.SkillStorage3Damage);
        Engine.RunSeconds(1f);
        Assert.True(shot == null);
    }

    [Fact]
    public void KillSkillFreezesForItsPoseThenStrikes()
    {
        StartBattle(4, 3);
        scene._Fighter.CurrentStatus = EnumFightStatus.Stand;
        scene._Fighter.EnergyNumber = scene._Fighter.Template.SkillKill.SkillEnergy - 1;
        TestScene.Call(scene, "OnClickReleaseSkill2");
        Assert.False(scene.PauseGame);
        scene._Fighter.EnergyNumber++;
        TestScene.Call(scene, "OnClickReleaseSkill2");
        Assert.True(scene.PauseGame);
        Assert.True(scene.ccSkillPoseBg.activeSelf);
        Assert.Equal(0, DG.Tweening.DOTween.timeScale);
        Assert.Equal(0, scene._Fighter.EnergyNumber);
        Engine.RunSeconds(1.1f);
        Assert.False(scene.PauseGame);
        Assert.False(scene.ccSkillPoseBg.activeSelf);
        Assert.Equal(1, DG.Tweening.DOTween.timeScale);
        Assert.Equal(EnumFightStatus.Skill_Kill, scene._Fighter.CurrentStatus);
        Assert.Equal(1, GameManager.Instance.KillSkillReleaseCount);
    }

    [Fact]
    public void HitsTakeBloodKnockBackDropEnergyAndAKillBringsTheNextEnemy()
    {
        StartBattle(4, 3);
        Fighter first = scene._Enemy;
        first.CurrentStatus = EnumFightStatus.Stand;
        first.Hit(true, 0, false, first.transform.position, EnumDirection.Right, 30);
        Assert.Equal(scene._MapTemplate.AIHP - 30, first.Blood);
        Assert.True(first.PunishmentTime >= float.Parse(CommonTemplate.Tem("PunishmentTime").Para));
        Engine.RunSeconds(0.1f);
        Assert.NotEqual(0, first._Rigidbody.velocity.x);
        Engine.RunSeconds(1.5f);
        Assert.Equal(int.Parse(CommonTemplate.Tem("SkillNomalHitAddEnergy").Para), scene._Fighter.EnergyNumber);

        first.Hit(true, 0, false, first.transform.position, EnumDirection.Right, 500);
        Assert.True(first.IsDeath());
        Assert.Equal(1, scene.EnemyIndex);
        Assert.Equal(2, scene.EnemyCount);
        Assert.True(scene.List_ProgressItem[0].Obj_Pass.activeSelf);
        // The kill plays in slow motion for a moment.
        Assert.True(Time.timeScale < 1);
        Engine.RunSeconds(4f);
        Assert.Equal(1, Time.timeScale);
        Assert.True(first == null);
        Assert.NotSame(first, scene._Enemy);
        Assert.Equal(24, scene._Enemy.transform.position.x);
    }

    [Fact]
    public void SecondLevelTeachesTheChargeSkillWithTheEnemyWaiting()
    {
        Wake(2, 1);
        scene.OnClickStart();
        Engine.RunSeconds(1.5f);
        Assert.True(scene.IsBattle);
        Assert.True(scene.ccStorageSkill.activeSelf);
        Assert.True(scene.ccImageArrow3.activeSelf);
        Assert.Equal(3, scene._Fighter.SkillStage);
        Engine.RunSeconds(3f);
        Assert.False(scene._Enemy.IsStart);
        TestScene.Call(scene, "OnClickStorageSkill");
        Assert.False(scene.ccImageArrow3.activeSelf);
        Assert.True(scene._Fighter.StartReleaseStorageSkill);
    }

    [Fact]
    public void EnemyStartsActingOnItsAiAfterTheBattleBegins()
    {
        Wake(4, 3);
        scene.OnClickStart();
        Engine.RunSeconds(1f);
        Assert.False(scene._Enemy.IsStart);
        Assert.Equal(scene._MapTemplate.AIsList[0].PauseTime / 1000f, scene._Enemy.PauseTime);
        for (int frame = 0; frame < 60 * 8 && scene._Enemy.AICurrentAction == EnumAIAction.None; frame++) Engine.RunFrames(1);
        Assert.True(scene._Enemy.IsStart);
        Assert.NotEqual(EnumAIAction.None, scene._Enemy.AICurrentAction);
    }
}
