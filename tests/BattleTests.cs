/*
 * Checks the battle rules on state that TestScene.Fresh resets before each test. Tests that need
 * fighters call Open, which sets the level number and map and then opens the GameScene. Tests that
 * only touch GameManager skip Open. The tests drive frames with Engine.RunSeconds and read the
 * results off the fighters, the scene's UI objects, GameManager and the camera.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules a battle rests on, checked on the fighters and the scene of a battle the game has
/// opened (the fourth level on its map 3): damage and crits, the numbers the upgrade levels give,
/// the enemy's AI weights, energy, the fail reward and the interstitial's rules.
/// </summary>
public class BattleTests
{
    /// <summary>
    /// Only Open sets this; tests that never call Open leave it null and use only GameManager and
    /// PlayerData.
    /// </summary>
    private GameScene scene;

    /// <summary>
    /// xUnit builds a new instance for every fact, so each test starts from a fresh state.
    /// </summary>
    public BattleTests()
    {
        TestScene.Fresh();
    }

    private void Open()
    {
        PlayerData.Instance.SetLevelNum(4);
        PlayerData.Instance.SetLevel(3);
        scene = TestScene.Open<GameScene>();
    }

    [Fact]
    public void OnlyHitsOnTheEnemyAndThePlayersKillSkillCrit()
    {
        Open();
        Fighter player = scene._Fighter, enemy = scene._Enemy;
        // Probabilities of 1000 are expected to make every roll a crit: a multiple of 1500 gives
        // ×1.5 and 2000 gives ×2.
        player._CritTemplate = new CritLevelTemplate { AtkProbability = 1000, AtkMultipleValue = 1500, KillSkillProbability = 1000, KillSkillMultipleValue = 2000 };
        // A hit the enemy takes uses the player's template: 100 × 1.5 = 150. The player's own
        // normal hit stays 100, and only its kill skill crits, 100 × 2 = 200.
        Assert.Equal(150, enemy.GetRealDamage(100, EnumDamageType.NormalAttack));
        Assert.Equal(100, player.GetRealDamage(100, EnumDamageType.NormalAttack));
        Assert.Equal(200, player.GetRealDamage(100, EnumDamageType.KillSkill));
        // A probability of -1 is expected never to roll a crit, so the enemy's hit goes back to
        // 100.
        player._CritTemplate.AtkProbability = -1;
        Assert.Equal(100, enemy.GetRealDamage(100, EnumDamageType.NormalAttack));
    }

    [Fact]
    public void PlayerNumbersComeFromTheUpgradeLevels()
    {
        // The upgrades are saved before Open so that the fighter built by the scene reads them:
        // role level 2 gives "hp2", crit level 4 gives "crit4", skill "101" at level 3 gives
        // "sl3", and skill "102" at level 2 gives "sl2".
        RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
        role.RoleLevel = 2;
        role.CritLevel = 4;
        PlayerData.Instance.SaveRoleInfo(role);
        SkillInfo kick = PlayerData.Instance.GetSkillInfo("101");
        kick.SkillLevel = 3;
        PlayerData.Instance.SaveSkillInfo(kick);
        SkillInfo kill = PlayerData.Instance.GetSkillInfo("102");
        kill.SkillLevel = 2;
        PlayerData.Instance.SaveSkillInfo(kill);
        Open();
        Fighter player = scene._Fighter;
        Assert.Equal(HPLevelTemplate.Tem("hp2").AttributeSetValuesI, player.Blood);
        Assert.Equal(player.Blood, player.BloodOrigin);
        Assert.Equal(SkillLevelTemplate.Tem("sl3").AttributeSetValuesI, player.NormalAttackDamage);
        // This skill is left unchanged, so its damage is expected from "sl1".
        Assert.Equal(SkillLevelTemplate.Tem("sl1").AttributeSetValuesIII, player.SkillStorage3Damage);
        Assert.Equal(SkillLevelTemplate.Tem("sl2").AppendAttribute, player.SkillKillAddDamage);
        Assert.Equal("crit4", player._CritTemplate.key);
    }

    [Fact]
    public void AiChoosesByItsWeights()
    {
        Open();
        Fighter enemy = scene._Enemy;
        // The enemy's own Wait weight, checked to three decimals, shows that its AI table was
        // read.
        Assert.Equal(0.3f, enemy.SelfStatePercentDic[EnumAISelect.Wait], 3);
        // Only Flexible has weight here, so the pick has to come from FlexiblePercentDic. Its
        // string puts all of its weight on the fifth entry, which is expected to be Action_Jump.
        var onlyFlexible = new Dictionary<EnumAISelect, float> { { EnumAISelect.Wait, 0 }, { EnumAISelect.Flexible, 1 }, { EnumAISelect.Avoid, 0 }, { EnumAISelect.Attack, 0 } };
        enemy.FlexiblePercentDic.Clear();
        enemy.SetActionPercentDic("0,0,0,0,1", enemy.FlexiblePercentDic);
        Assert.Equal(EnumAIAction.Action_Jump, enemy.GetRandomFreeAction(onlyFlexible));
        var onlyWait = new Dictionary<EnumAISelect, float> { { EnumAISelect.Wait, 1 }, { EnumAISelect.Flexible, 0 }, { EnumAISelect.Avoid, 0 }, { EnumAISelect.Attack, 0 } };
        // With all the weight on Wait, no action is expected.
        Assert.Equal(EnumAIAction.None, enemy.GetRandomFreeAction(onlyWait));
        enemy.AttackPercentDic[EnumAIAction.Action_Attack] = 1.1f;
        Assert.Equal(EnumAIAction.Action_Attack, enemy.GetRandomAtkAction());
    }

    [Fact]
    public void EachEnemyPlateShowsTheNameOfItsAi()
    {
        Open();
        for (int i = 0; i < scene.List_ObjEnemy.Count; i++)
        {
            Fighter enemy = scene.List_ObjEnemy[i].GetComponent<Fighter>();
            // The i-th plate is expected to take its texture offset from the NamePosTemplate of
            // the map's i-th AI.
            NamePosTemplate name = NamePosTemplate.Tem(scene._MapTemplate.AIsList[i].Name.key);
            Assert.Equal(new Vector2(name.PosXOffset, name.PosYOffset), enemy.Obj_Name.GetComponent<MeshRenderer>().material.mainTextureOffset);
        }
        // The player's plate keeps a zero offset.
        Assert.Equal(Vector2.zero, scene._Fighter.Obj_Name.GetComponent<MeshRenderer>().material.mainTextureOffset);
    }

    [Fact]
    public void HitEnergyFillsTheKillSkillBarLightsItWhenFullAndIsFixedOnLevelTwo()
    {
        Open();
        Fighter player = scene._Fighter;
        // Three drops worth 30 in total spawn under ccScene3d. After 1 s none has arrived, and by
        // 2 s all 30 have.
        GameManager.Instance.HitDrop(3, new Vector3(5, 3, 0), player.Obj_Unit, 30);
        Assert.Equal(3, scene.ccScene3d.GetComponentsInChildren<EnergyDrop>(true).Length);
        Engine.RunSeconds(1f);
        Assert.Equal(0, player.EnergyNumber);
        Engine.RunSeconds(1f);
        // The front image covers the part still empty: 1 − 30/100 = 0.7.
        Assert.Equal(30, player.EnergyNumber);
        // 30 of the kill skill's 100.
        Assert.Equal(0.7f, scene.ccEnergyFront_Image.fillAmount, 2);
        // 500 more is capped at the skill's 100. The front image is then empty and the kill-skill
        // shine is on.
        GameManager.Instance.HitDrop(1, Vector3.zero, player.Obj_Unit, 500);
        Engine.RunSeconds(1.5f);
        Assert.Equal(100, player.EnergyNumber);
        Assert.Equal(0, scene.ccEnergyFront_Image.fillAmount);
        Assert.True(scene.ccshinning_KillSkill.activeSelf);
        Engine.RunSeconds(5f);
        // includeInactive is true, so drops that are only hidden would still be counted here.
        Assert.Empty(scene.ccScene3d.GetComponentsInChildren<EnergyDrop>(true));

        // With the level number set to 2, a drop of only 15 still fills the bar to 100.
        player.EnergyNumber = 0;
        PlayerData.Instance.SetLevelNum(2);
        GameManager.Instance.HitDrop(1, Vector3.zero, player.Obj_Unit, 15);
        Engine.RunSeconds(1.5f);
        Assert.Equal(100, player.EnergyNumber);
    }

    [Fact]
    public void FailRewardIsDecayedAndNeverNegative()
    {
        // 100 gives 48. A value of 1 gives 0 rather than a negative reward.
        Assert.Equal(48, GameManager.Instance.GetFailAddRes(100));
        Assert.Equal(0, GameManager.Instance.GetFailAddRes(1));
    }

    [Fact]
    public void InterstitialNeedsTheLevelTheCooldownAndAnAd()
    {
        bool? shown = null;
        // Putting the last interstitial far in the past clears the cooldown, so only the level and
        // ad checks remain. Level 3 is refused, and level 4 with no ad is refused too.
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
        // Asked again right away, the same interstitial falls inside the cooldown and is refused.
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.False(shown);
        // The next one waits the cooldown once, from the close of the last.
        Engine.RunSeconds(61f);
        GameManager.Instance.ShowInterstitial(r => shown = r);
        Assert.True(shown);
    }

    [Fact]
    public void CameraFollowsTheWalkingFighterFramesTheBattleAndShakesBackToIt()
    {
        Open();
        Transform camera = scene.ccMainCamera.transform;
        float before = camera.position.x;
        // Pressing start makes the fighter walk, and the camera is expected to follow it to a
        // larger x.
        scene.ccButtonStart_Button.onClick.Invoke();
        Engine.RunSeconds(1f);
        Assert.True(camera.position.x > before);
        Engine.RunSeconds(2f);
        Assert.Equal(EnumCameraStatus.InBattle, TargetFollowing.Instance.CurrentCameraStatus);
        // The fighters are within 10 of each other: the battle's narrow view.
        Assert.Equal(70, scene.ccMainCamera_Camera.fieldOfView);
        // The enemy is kept still, so that the camera settles on the two.
        scene.StopAllCoroutines();
        // IsStart is turned off along with the scene's coroutines, so that nothing moves the
        // enemy.
        scene._Enemy.IsStart = false;
        Engine.RunSeconds(2f);

        Vector3 settled = camera.position;
        TargetFollowing.DoShakeCamera(EnumCameraShake.Large);
        Engine.RunSeconds(0.1f);
        Assert.NotEqual(settled, camera.position);
        Engine.RunSeconds(1f);
        // The shake has to end where it started: x is compared to one decimal place, while y and z
        // are not checked.
        Assert.Equal(settled.x, camera.position.x, 1);
    }
}
