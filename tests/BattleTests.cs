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
        GameObject root = new GameObject("GameScene");
        root.SetActive(false);
        scene = root.AddComponent<GameScene>();
        GameScene.Instance = scene;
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

    [Fact]
    public void RevivingByAdFailsWithItsTipWhenNoAdIsThere()
    {
        TestScene.TipsPrefab();
        string result = null;
        GameManager.Instance.WatchAds(r => result = r, EnumAdPosition.ReLive);
        Assert.Equal("fail", result);
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_ad_show_end") && l.Contains("result=failed"));
        YHApplicationImp.IncentivizedAdAvailable = true;
        GameManager.Instance.WatchAds(r => result = r, EnumAdPosition.ReLive);
        Assert.Equal("success", result);
    }
}
