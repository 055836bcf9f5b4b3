using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BattleTests
{
    private readonly GameScene scene;
    private readonly Fighter player;
    private readonly Fighter enemy;

    public BattleTests()
    {
        TestScene.Fresh();
        // The scene's screen objects are absent: its own Update stays off, and its Awake stops at
        // the first of them.
        GameObject root = new GameObject("GameScene");
        root.SetActive(false);
        scene = root.AddComponent<GameScene>();
        scene.enabled = false;
        GameScene.Instance = scene;
        root.SetActive(true);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        player = NewFighter(false);
        enemy = NewFighter(true);
        scene._Fighter = player;
    }

    private static Fighter NewFighter(bool isEnemy)
    {
        GameObject g = new GameObject(isEnemy ? "Enemy" : "Player");
        g.SetActive(false);
        Fighter f = g.AddComponent<Fighter>();
        f.IsEnemy = isEnemy;
        f.FighterId = "1";
        return f;
    }

    [Fact]
    public void OnlyHitsOnTheEnemyAndThePlayersKillSkillCrit()
    {
        player._CritTemplate = new CritLevelTemplate { AtkProbability = 1000, AtkMultipleValue = 1500, KillSkillProbability = 1000, KillSkillMultipleValue = 2000 };
        Assert.Equal(150, enemy.GetRealDamage(100, EnumDamageType.NormalAttack));
        Assert.Equal(100, player.GetRealDamage(100, EnumDamageType.NormalAttack));
        Assert.Equal(200, player.GetRealDamage(100, EnumDamageType.KillSkill));
        player._CritTemplate.AtkProbability = -1;
        Assert.Equal(100, enemy.GetRealDamage(100, EnumDamageType.NormalAttack));
    }

    [Fact]
    public void PlayerNumbersComeFromTheLevels()
    {
        player._SkillTemplate = SkillTemplate.Tem("103");
        player.InitUnitBattleData(2, 3, 1, 2, 4);
        Assert.Equal(HPLevelTemplate.Tem("hp2").AttributeSetValuesI, player.Blood);
        Assert.Equal(player.Blood, player.BloodOrigin);
        Assert.Equal(SkillLevelTemplate.Tem("sl3").AttributeSetValuesI, player.NormalAttackDamage);
        Assert.Equal(SkillLevelTemplate.Tem("sl1").AttributeSetValuesIII, player.SkillStorage3Damage);
        Assert.Equal(SkillLevelTemplate.Tem("sl2").AppendAttribute, player.SkillKillAddDamage);
        Assert.Equal("crit4", player._CritTemplate.key);
    }

    [Fact]
    public void ChallengeEnemyTakesTheStoredChallengerAndItsFactors()
    {
        PlayerData.Instance.SetLevel(4);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        scene.EnemyIndex = 1;
        enemy.InitUnitBattleData(0);
        Assert.Equal(100, enemy.Blood);
        enemy.InitUnitBattleData(1);
        Assert.Equal((int)(100 * AITemplate.Tem("ai3").HpAdd), enemy.Blood);
        PlayerData.Instance.SetChallengeAI("2", "ai2");
        enemy.InitUnitBattleData(1);
        Assert.Equal("ai2", enemy._AiTemplate.key);
        Assert.Equal(enemy.Blood, enemy.BloodOrigin);
    }

    [Fact]
    public void AiChoosesByItsWeights()
    {
        enemy.InitEnemyAIData(0);
        Assert.Equal(0.3f, enemy.SelfStatePercentDic[EnumAISelect.Wait], 3);
        var onlyFlexible = new Dictionary<EnumAISelect, float> { { EnumAISelect.Wait, 0 }, { EnumAISelect.Flexible, 1 }, { EnumAISelect.Avoid, 0 }, { EnumAISelect.Attack, 0 } };
        enemy.FlexiblePercentDic.Clear();
        enemy.SetActionPercentDic("0,0,0,0,1", enemy.FlexiblePercentDic);
        Assert.Equal(EnumAIAction.Action_Jump, enemy.GetRandomFreeAction(onlyFlexible));
        var onlyWait = new Dictionary<EnumAISelect, float> { { EnumAISelect.Wait, 1 }, { EnumAISelect.Flexible, 0 }, { EnumAISelect.Avoid, 0 }, { EnumAISelect.Attack, 0 } };
        Assert.Equal(EnumAIAction.None, enemy.GetRandomFreeAction(onlyWait));
        enemy.AttackPercentDic[EnumAIAction.Action_Attack] = 1.1f;
        Assert.Equal(EnumAIAction.Action_Attack, enemy.GetRandomAtkAction());
    }

    [Fact]
    public void SwipeTurnsJumpIntoDiveAndGroundIntoJump()
    {
        player.CurrentStatus = EnumFightStatus.Jump;
        player.UpdateFightStatus();
        Assert.Equal(EnumFightStatus.Attack, player.CurrentStatus);
        player.UpdateFightStatus();
        Assert.Equal(EnumFightStatus.Jump, player.CurrentStatus);
        player.CurrentStatus = EnumFightStatus.HitGround;
        player.UpdateFightStatus();
        Assert.Equal(EnumFightStatus.Jump, player.CurrentStatus);
        player.CurrentStatus = EnumFightStatus.Attack;
        player.IsRollAnimPlay = true;
        player.UpdateFightStatus();
        Assert.Equal(EnumFightStatus.Attack, player.CurrentStatus);
    }

    [Fact]
    public void KillingTheLastEnemyAdvancesTheLevelAndWrapsPastTheLastMap()
    {
        GameObject item = new GameObject("Item");
        BattleProgressItem progress = item.AddComponent<BattleProgressItem>();
        progress.Obj_Pass = new GameObject("Pass");
        scene.List_ProgressItem.Add(progress);
        for (int i = 1; i <= 3; i++)
        {
            TestScene.Child(scene.gameObject, "StorageSkillIcon" + i, typeof(UnityEngine.UI.Image));
            TestScene.Child(scene.gameObject, "shinning_skill_" + i);
        }
        scene.EnemyCount = 1;
        scene.KillEnemy();
        Assert.Equal(1, PlayerData.Instance.GetLevel());
        Assert.Equal(2, PlayerData.Instance.GetLevelNum());
        Assert.True(progress.Obj_Pass.activeSelf);

        PlayerData.Instance.SetLevel(MapTemplate.Dic().Count - 1);
        scene.EnemyIndex = 0;
        scene.EnemyCount = 1;
        scene.KillEnemy();
        Assert.Equal(int.Parse(MapTemplate.Tem((MapTemplate.Dic().Count - 1).ToString()).JumpMapKey), PlayerData.Instance.GetLevel());
        Assert.Equal(3, PlayerData.Instance.GetLevelNum());
    }

    [Fact]
    public void FailRewardIsDecayedAndNeverNegative()
    {
        Assert.Equal(48, GameManager.Instance.GetFailAddRes(100));
        Assert.Equal(0, GameManager.Instance.GetFailAddRes(1));
    }

    [Fact]
    public void InterstitialNeedsTheLevelTheCooldownAndAnAd()
    {
        bool? shown = null;
        GameManager.Instance.WatchInterstitialTime = -1000;
        PlayerData.Instance.SetLevelNum(3);
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.False(shown);
        PlayerData.Instance.SetLevelNum(4);
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.False(shown);
        YHApplicationImp.InterstitialAdAvailable = true;
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.True(shown);
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.False(shown);
    }

    private static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(target, value);
    }

    [Fact]
    public void HitDropsEnergyThatFliesToItsTarget()
    {
        TestScene.Child(scene.gameObject, "Scene3d");
        GameObject target = new GameObject("Target");
        int energy = 0;
        GameManager.Instance.Action_AddEnergy = e => energy += e;
        GameManager.Instance.HitDrop(3, new Vector3(5, 3, 0), target, 15);
        Assert.Equal(15, energy);
        Assert.Equal(3, scene.ccScene3d.GetComponentsInChildren<EnergyDrop>().Length);
        Engine.RunSeconds(6f);
        Assert.Empty(scene.ccScene3d.GetComponentsInChildren<EnergyDrop>());

        PlayerData.Instance.SetLevelNum(2);
        GameManager.Instance.HitDrop(1, Vector3.zero, target, 15);
        Assert.Equal(115, energy);
        GameManager.Instance.Action_AddEnergy = null;
    }

    [Fact]
    public void BonusStakeKilledDropsGemsAndASecondStakeFollows()
    {
        PlayerData.Instance.SetLevel(5);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        TestScene.Child(scene.gameObject, "Scene3d");
        TestScene.Child(scene.gameObject, "CrackNumber", typeof(UnityEngine.UI.Text));
        GameObject stakePrefab = new GameObject("Stake");
        stakePrefab.AddComponent<Staker>();
        Resources.Set(scene._MapTemplate.StakeModel, stakePrefab);
        GameObject barPrefab = new GameObject("Bloodbar2");
        barPrefab.AddComponent<BloodBar>();
        Resources.Set("Entities/MapElement/Bloodbar2", barPrefab);
        player.Obj_Unit = new GameObject("Unit");
        scene.SetStake();
        Staker first = scene._Staker;
        scene.KillStake();
        Assert.Equal(1, scene.StakeIndex);
        Assert.Equal("1", scene.ccCrackNumber_Text.text);
        Assert.NotSame(first, scene._Staker);
        Assert.Equal("Stake1", scene._Staker.name);
        int gems = scene.ccScene3d.GetComponentsInChildren<EnergyDrop>().Length;
        Assert.InRange(gems, 10, 14);
    }

    [Fact]
    public void BonusCountdownEndsTheLevelOnce()
    {
        PlayerData.Instance.SetLevel(5);
        PlayerData.Instance.SetLevelNum(6);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        TestScene.Child(scene.gameObject, "CountDownTime", typeof(UnityEngine.UI.Text));
        SetField(scene, "StartCountDown", true);
        SetField(scene, "Time_CountDown", 0.5f);
        for (int i = 0; i < 60; i++)
        {
            Engine.RunFrames(1);
            scene.CheckCountDown();
        }
        Assert.Equal(6, PlayerData.Instance.GetLevel());
        Assert.Equal(7, PlayerData.Instance.GetLevelNum());
        Assert.True(scene.IsGameOver);
    }

    [Fact]
    public void RevengeWinCountsTheChallengeAndForgetsTheChallenger()
    {
        PlayerData.Instance.SetLevel(4);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        PlayerData.Instance.SetChallengeAI("3", "ai3");
        TestScene.Child(scene.gameObject, "FlashWhite", typeof(UnityEngine.UI.Image));
        TestScene.Child(scene.gameObject, "ChallengeShow");
        TestScene.Child(scene.gameObject, "BattleProgress");
        for (int i = 1; i <= 3; i++)
        {
            TestScene.Child(scene.gameObject, "StorageSkillIcon" + i, typeof(UnityEngine.UI.Image));
            TestScene.Child(scene.gameObject, "shinning_skill_" + i);
        }
        scene.OnClickChallenge();
        Assert.True(scene.StartChallenge);
        Assert.True(scene.IsRevenge);
        scene.EnemyCount = 2;
        scene.KillEnemy();
        Assert.Equal(1, PlayerData.Instance.GetChallengeNubmer());
        Assert.Equal("", PlayerData.Instance.GetChallengeAI());
        Assert.Equal(5, PlayerData.Instance.GetLevel());
    }

    [Fact]
    public void EnergyFillsTheKillSkillBarAndLightsItWhenFull()
    {
        player.Template = FighterTemplate.Tem("1");
        TestScene.Child(scene.gameObject, "EnergyFront", typeof(UnityEngine.UI.Image));
        TestScene.Child(scene.gameObject, "shinning_KillSkill", typeof(ParticleSystem)).SetActive(false);
        scene.ActionAddEnergy(30);
        Engine.RunSeconds(1f);
        Assert.Equal(0, player.EnergyNumber);
        Engine.RunSeconds(1f);
        Assert.Equal(30, player.EnergyNumber);
        Assert.Equal(0.7f, scene.ccEnergyFront_Image.fillAmount, 2);
        scene.ActionAddEnergy(500);
        Engine.RunSeconds(1.5f);
        Assert.Equal(player.Template.SkillKill.SkillEnergy, player.EnergyNumber);
        Assert.Equal(0, scene.ccEnergyFront_Image.fillAmount);
        Assert.True(scene.ccshinning_KillSkill.activeSelf);
    }

    [Fact]
    public void ChargeSkillClimbsAStageEachCooldownUpToThree()
    {
        scene.IsBattle = true;
        player._SkillTemplate = SkillTemplate.Tem("103");
        player.SkillCD = player._SkillTemplate.SkillCD;
        TestScene.Child(scene.gameObject, "StorageSkillIconFront", typeof(UnityEngine.UI.Image));
        for (int i = 1; i <= 3; i++)
        {
            TestScene.Child(scene.gameObject, "StorageSkillIcon" + i, typeof(UnityEngine.UI.Image));
            TestScene.Child(scene.gameObject, "shinning_skill_" + i, typeof(ParticleSystem));
        }
        player.StoreStorageSkill();
        Assert.Equal(1, player.SkillStage);
        Assert.True(scene.ccshinning_skill_1.activeSelf);
        for (int frame = 0; frame < 60 * 4; frame++)
        {
            Engine.RunFrames(1);
            player.StoreStorageSkill();
        }
        Assert.Equal(2, player.SkillStage);
        for (int frame = 0; frame < 60 * 8; frame++)
        {
            Engine.RunFrames(1);
            player.StoreStorageSkill();
        }
        Assert.Equal(3, player.SkillStage);
        Assert.True(scene.ccshinning_skill_3.activeSelf);
        Assert.False(scene.ccshinning_skill_2.activeSelf);
    }

    [Fact]
    public void CameraFollowsItsTargetAndShakesBackToIt()
    {
        GameObject cameraObject = new GameObject("MainCamera") { tag = "MainCamera" };
        cameraObject.SetActive(false);
        Camera camera = cameraObject.AddComponent<Camera>();
        camera.fieldOfView = 30;
        TargetFollowing follow = cameraObject.AddComponent<TargetFollowing>();
        follow._Camera = camera;
        follow.target = new GameObject("Target").transform;
        follow.target.position = new Vector3(50, 0, 0);
        cameraObject.SetActive(true);
        Engine.RunSeconds(0.2f);
        float before = Vector3.Distance(cameraObject.transform.position, follow.target.position);
        Engine.RunSeconds(3f);
        float after = Vector3.Distance(cameraObject.transform.position, follow.target.position);
        Assert.True(after < before);
        Assert.Equal(60, camera.fieldOfView);

        Vector3 settled = cameraObject.transform.position;
        TargetFollowing.DoShakeCamera(EnumCameraShake.Large);
        Engine.RunSeconds(0.1f);
        Assert.NotEqual(settled, cameraObject.transform.position);
        Engine.RunSeconds(1f);
        Assert.Equal(settled.x, cameraObject.transform.position.x, 1);
    }

    [Fact]
    public void WinScreenPaysTheLevelRewardAndOffersTheNextLevel()
    {
        new GameObject("GameApplication").AddComponent<GameApplication>();
        TestScene.BuildScreen(scene);
        GameManager.Instance.GetGoldTotal = 0;
        GameManager.Instance.GetCrystalTotal = 0;
        GameObject item = new GameObject("Item");
        scene.List_ProgressItem.Add(item.AddComponent<BattleProgressItem>());
        scene.List_ProgressItem[0].Obj_Pass = item;
        scene.EnemyCount = 1;
        scene.ccGamePass.SetActive(false);
        scene.KillEnemy();
        Assert.False(scene.ccGamePass.activeSelf);
        Engine.RunSeconds(2.1f);
        Assert.True(scene.ccGamePass.activeSelf);
        Assert.Equal(scene._MapTemplate.CoinReward, PlayerData.Instance.GetGoldNumber());
        Assert.Equal(scene._MapTemplate.GemReward, PlayerData.Instance.GetCrystalNumber());
        Assert.Equal("Level 1", scene.ccTextGameOverLevel_Text.text);
        scene.ccButtonNext.SetActive(false);
        Engine.RunSeconds(2.1f);
        Assert.True(scene.ccButtonNext.activeSelf);

        TestScene.Call(scene, "OnClickRankJump");
        Engine.RunFrames(4);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_end_play") && l.Contains("result=success"));
        Assert.True(GameManager.Instance.NeedOpenRank);
        Assert.Equal("StoreScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        GameManager.Instance.NeedOpenRank = false;
    }

    [Fact]
    public void LoseScreenPaysTheDecayedRewardAndAChallengeLossStillMovesOn()
    {
        TestScene.BuildScreen(scene);
        player.BodyGlowMaterial = new Material();
        player._SkillTemplate = SkillTemplate.Tem("103");
        GameManager.Instance.GetGoldTotal = 0;
        GameManager.Instance.GetCrystalTotal = 0;
        scene.KillPlayer();
        Engine.RunSeconds(2.1f);
        Assert.True(scene.ccGameLose.activeSelf);
        Assert.True(scene.ccButtonRevive.activeSelf);
        Assert.Equal(GameManager.Instance.GetFailAddRes(scene._MapTemplate.CoinReward), PlayerData.Instance.GetGoldNumber());
        Assert.Equal(1, PlayerData.Instance.GetLevelNum());

        PlayerData.Instance.AddGold(-PlayerData.Instance.GetGoldNumber());
        PlayerData.Instance.SetLevel(4);
        scene._MapTemplate = PlayerData.Instance.GetMapTemplate();
        GameManager.Instance.GetGoldTotal = 0;
        GameManager.Instance.GetCrystalTotal = 0;
        scene.StartChallenge = true;
        scene.KillPlayer();
        Engine.RunSeconds(2.1f);
        string[] rates = CommonTemplate.Tem("ChallengeStageRewardTimes").Para.Split(',');
        string[] factors = CommonTemplate.Tem("ChallengeStageReward").Para.Split(',');
        Assert.Equal((int)(GameManager.Instance.GetFailAddRes(scene._MapTemplate.CoinReward) * float.Parse(rates[1]) * float.Parse(factors[1])), PlayerData.Instance.GetGoldNumber());
        Assert.Equal(5, PlayerData.Instance.GetLevel());
        Assert.False(scene.ccButtonRevive.activeSelf);
    }
}
