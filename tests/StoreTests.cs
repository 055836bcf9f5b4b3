/*
 * Tests drive the store screen through TestScene. The constructor resets the engine, saved prefs,
 * tables, remote settings and prefabs. Open writes the level number, then starts the game with
 * StoreScene as the startup scene and runs frames until the store is awake. Tests then call button
 * onClick handlers directly or tap role slots, and check labels, active flags, PlayerData values
 * and the analytics lines in TestScene.Log. Prefs, remote settings and recommendations set before
 * Open are read when the store wakes, while values set afterwards only affect later presses.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The store as the game opens it after its splash, its screen built on the scene root before it
/// wakes; its buttons pressed and its fighter slots tapped.
/// </summary>
public class StoreTests
{
    /// <summary>
    /// Set only by Open, so LastTip and TapRole work only after Open has run.
    /// </summary>
    private StoreScene store;

    /// <summary>
    /// xUnit builds a new instance for each test, so Fresh runs before every test and no gold, ad
    /// flag or remote setting carries over.
    /// </summary>
    public StoreTests()
    {
        TestScene.Fresh();
    }

    /// <summary>
    /// The level is written before the store starts so that the store reads it when it wakes; Open
    /// returns once WaitFor finds the awake StoreScene.
    /// </summary>
    private void Open(int levelNum)
    {
        PlayerData.Instance.SetLevelNum(levelNum);
        store = TestScene.Open<StoreScene>();
    }

    private string LastTip()
    {
        // Each tip is read from the last child under the tip point, which is the newest one; with
        // no tip shown, GetChild(-1) throws, so call this only after a press that shows a tip.
        Transform point = store.ccTipsPointTransform;
        return point.GetChild(point.childCount - 1).GetComponentInChildren<Text>().text;
    }

    /// <summary>A tap on the fighter's slot of the role grid.</summary>
    private void TapRole(string fighterId)
    {
        // Every slot carrying that fighter gets a click with null event data; an id with no slot
        // does nothing.
        foreach (RoleItem item in store.ccRoles.GetComponentsInChildren<RoleItem>())
            if (item.FighterId == fighterId) item.OnPointerClick(null);
    }

    [Fact]
    public void StoreWakesShowingResourcesFighterProgressAndCombat()
    {
        // Set in prefs before Open so the resource bar shows 250 on waking.
        PlayerPrefs.SetInt("Gold", 250);
        Open(5);
        Assert.Same(store, StoreScene.Instance);
        Assert.Equal("250", store.ccGoldNumber_Text.text);
        Assert.Equal("Level 5", store.ccProgressText1_Text.text);
        // HP 10 and crit 10 at level 1, and 12 for each of the three skills.
        Assert.Equal("56", store.ccFightValue_Text.text);
        Assert.Equal("Red Fist", store.ccPlayerName_Text.text);
        // Only the chosen fighter's model is active.
        Assert.True(store.FightersFigherId_ObjDic["1"].activeSelf);
        Assert.False(store.FightersFigherId_ObjDic["2"].activeSelf);
        Assert.Equal("START", store.ccStartText_Text.text);
        Assert.Single(store.PagePointDic);
        // Slots are looked up by their built names, and the slot named RoleModel2 carries fighter
        // 2.
        Assert.Equal("2", YHUtils.FindGameObjectByNameInAllChildren(store.ccRoles, "RoleModel2").GetComponent<RoleItem>().FighterId);
        Assert.False(YHUtils.FindGameObjectByNameInAllChildren(store.ccRoles, "RoleModel4").activeSelf);
        Assert.True(store.ccPlayerRank.activeSelf);
    }

    [Fact]
    public void UpgradePaysItsCostIsTrackedAndIsRefusedWithoutGoldOrAtTheTop()
    {
        // Fresh leaves gold at 0, so the first press is refused and the role stays at level 1.
        Open(4);
        store.ccItem1ButtonGreen_Button.onClick.Invoke();
        Assert.Equal("Not enough gold", LastTip());
        Assert.Equal(1, PlayerData.Instance.GetCurrentRoleInfo().RoleLevel);

        PlayerData.Instance.AddGold(1000);
        store.ccItem1ButtonGreen_Button.onClick.Invoke();
        Assert.Equal(2, PlayerData.Instance.GetCurrentRoleInfo().RoleLevel);
        // The 100 cost is taken from the 1000 that was added, leaving 900, which the analytics
        // line reports as coin_left.
        Assert.Equal(1000 - 100, PlayerData.Instance.GetGoldNumber());
        Assert.Contains("Analytics: gt_cost_coins play_lev=4, method=upgrade1, coin_type=coin, coin_num=100, coin_left=900", TestScene.Log);
        Assert.Equal("LV.2", store.ccItem1Text_Text.text);
        // The level label changes at once, but the fight value and gold labels change only after
        // about a second of engine time.
        Engine.RunSeconds(1.1f);
        // HP level 2 brings 20 instead of 10.
        Assert.Equal("66", store.ccFightValue_Text.text);
        Assert.Equal("900", store.ccGoldNumber_Text.text);

        // The fourth item upgrades the skill at index 2 of the current fighter.
        store.ccItem4ButtonGreen_Button.onClick.Invoke();
        Assert.Equal(2, PlayerData.Instance.GetCurrentFighterSkillInfo(2).SkillLevel);

        // With crit at its template maximum, the second item refuses the press and no gold is
        // taken.
        PlayerData.Instance.GetCurrentRoleInfo().CritLevel = FighterTemplate.Tem("1").MaxLevel;
        int gold = PlayerData.Instance.GetGoldNumber();
        store.ccItem2ButtonGreen_Button.onClick.Invoke();
        Assert.Equal("Already at the top level", LastTip());
        Assert.Equal(gold, PlayerData.Instance.GetGoldNumber());
    }

    [Fact]
    public void SkillIsBoughtWithCrystalsAndEquipped()
    {
        Open(3);
        PlayerData.Instance.SetGuideLevel3(3);
        store.ccSkillIcon4_Button.onClick.Invoke();
        Assert.True(store.ccPopoutBuyCrystal.activeSelf);
        Assert.Equal("Sky Kick", SkillTemplate.Tem("204").UISkillName.text);
        Assert.Equal("Rising Fist", store.ccPopoutName_Text.text);
        store.ccPopoutBuyCrystal_Button.onClick.Invoke();
        Assert.Equal("Not enough crystals", LastTip());
        // The popup opened for icon 4 is for skill 104, which is still not owned after the refused
        // purchase.
        Assert.False(PlayerData.Instance.GetSkillInfo("104").IsOwn);

        PlayerData.Instance.AddCrystal(500);
        // 500 crystals minus the 200 price leaves 300.
        store.ccPopoutBuyCrystal_Button.onClick.Invoke();
        Assert.True(PlayerData.Instance.GetSkillInfo("104").IsOwn);
        Assert.Equal(300, PlayerData.Instance.GetCrystalNumber());
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_cost_coins") && l.Contains("method=buy_skill104, coin_type=diamond, coin_num=200"));
        // Once the skill is owned, the same icon opens the equip popup instead of the buy popup.
        store.ccSkillIcon4_Button.onClick.Invoke();
        Assert.True(store.ccPopoutEquipment.activeSelf);
        store.ccPopoutEquipment_Button.onClick.Invoke();
        Assert.Equal("104", PlayerData.Instance.GetEquipSkillId());
        // Equipping moves the in-use mark from icon 3 to icon 4.
        Assert.True(store.ccSkillIcon4OnUseImage.activeSelf);
        Assert.False(store.ccSkillIcon3OnUseImage.activeSelf);
    }

    [Fact]
    public void LockedSkillOrFighterCannotBeBoughtAndAdsCountTowardsAFighter()
    {
        Open(4);
        // At level 4, a locked skill shows a lock text instead of a buy button.
        store.ccSkillIcon5_Button.onClick.Invoke();
        Assert.True(store.ccPopoutLockDes.activeSelf);
        Assert.Equal("Unlocks in 1 levels", store.ccPopoutLockDes_Text.text);
        Assert.False(store.ccPopoutBuyCrystal.activeSelf);
        TapRole("3");
        Assert.Equal("Unlocks in 2 levels", store.ccPopoutPlayerTitle_Text.text);
        Assert.False(store.ccPopoutPlayerBuyCrystal.activeSelf);

        TapRole("2");
        Assert.True(store.ccPopoutPlayerAds.activeSelf);
        Assert.Equal("0/3", store.ccPopoutPlayerWatchCount_Text.text);
        store.ccPopoutPlayerAds_Button.onClick.Invoke();
        // Fresh marks no rewarded ad as available, so the press shows a tip and counts nothing.
        Assert.Equal("No ad is available now", LastTip());
        Assert.Equal(0, PlayerData.Instance.GetRoleInfo("2").WatchAdCount);
        YHApplicationImp.IncentivizedAdAvailable = true;
        store.ccPopoutPlayerAds_Button.onClick.Invoke();
        Assert.Equal("1/3", store.ccPopoutPlayerWatchCount_Text.text);
        // One watch moves the counter to 1 of 3, and the fighter is not yet owned.
        Assert.False(PlayerData.Instance.GetRoleInfo("2").IsOwn);
    }

    [Fact]
    public void FighterIsBoughtTrackedAndChosen()
    {
        // Exactly the 300 price, so the purchase leaves 0.
        PlayerPrefs.SetInt("Crystal", 300);
        Open(4);
        TapRole("2");
        Assert.True(store.ccPopOutPlayerWindow.activeSelf);
        // Tapping an unowned fighter only opens its popup; the chosen fighter stays 1.
        Assert.Equal("1", PlayerData.Instance.GetFighterId());
        store.ccPopoutPlayerBuyCrystal_Button.onClick.Invoke();
        Assert.True(PlayerData.Instance.GetRoleInfo("2").IsOwn);
        Assert.Equal(0, PlayerData.Instance.GetCrystalNumber());
        Assert.Contains(TestScene.Log, l => l.StartsWith("Analytics: gt_cost_coins") && l.Contains("method=buy_role2, coin_type=diamond, coin_num=300, coin_left=0"));
        // Buying the fighter also chooses it, and the name label follows.
        Assert.Equal("2", PlayerData.Instance.GetFighterId());
        Assert.Equal("Blue Kick", store.ccPlayerName_Text.text);
        // Tapping an owned fighter chooses it directly.
        TapRole("1");
        Assert.Equal("1", PlayerData.Instance.GetFighterId());
    }

    [Fact]
    public void SettingsSwitchesReachSoundAndVibration()
    {
        Open(4);
        store.ccButtonSetting_Button.onClick.Invoke();
        // The switches are checked one frame after the panel opens.
        Engine.RunFrames(1);
        Assert.False(store.ccAudioOFF.activeSelf);
        // Pressing the shown ON switch mutes and pressing OFF unmutes, and the taptic switches
        // work the same way.
        store.ccAudioON_Button.onClick.Invoke();
        Assert.True(SampleSound2D.IsSoundEffectMute);
        store.ccAudioOFF_Button.onClick.Invoke();
        Assert.False(SampleSound2D.IsSoundEffectMute);
        store.ccMusicON_Button.onClick.Invoke();
        Assert.True(SampleSound2D.IsBackgroundMute);
        store.ccTapicON_Button.onClick.Invoke();
        Assert.False(GameApplication.Instance.IsTapticImpactOpened);
        store.ccTapicOFF_Button.onClick.Invoke();
        Assert.True(GameApplication.Instance.IsTapticImpactOpened);
        store.ccSettingClose_Button.onClick.Invoke();
        Assert.False(store.ccSetting.activeSelf);
        store.ccButtonSetting_Button.onClick.Invoke();
        // When the panel reopens, it shows the state that was left: music off and taptic on.
        Assert.True(store.ccMusicOFF.activeSelf);
        Assert.False(store.ccTapicOFF.activeSelf);
        store.ccMusicOFF_Button.onClick.Invoke();
        Assert.False(SampleSound2D.IsBackgroundMute);
        // With no "cheating" remote setting, which Fresh clears, the hidden tap target stays
        // hidden.
        Assert.False(store.ccSettingShowAd.activeSelf);
    }

    [Fact]
    public void CheatPanelOpensAfterTenTapsWhenTheRemoteSettingAllowsIt()
    {
        // Set before Open, so the settings panel shows the tap target.
        YHApplicationImp.RemoteSettings["cheating"] = true;
        Open(4);
        // The jump inputs are filled before the panel opens and are read when the jump buttons are
        // pressed.
        store.ccCheatingButtonJumpInput_InputField.text = "7";
        store.ccCheatingButtonJumpMapInput_InputField.text = "5";
        store.ccButtonSetting_Button.onClick.Invoke();
        Engine.RunFrames(1);
        Assert.True(store.ccSettingShowAd.activeSelf);
        // Nine taps leave the cheat panel closed; the tenth opens it.
        for (int i = 0; i < 9; i++) store.ccSettingShowAd_Button.onClick.Invoke();
        Assert.False(store.ccCheating.activeSelf);
        store.ccSettingShowAd_Button.onClick.Invoke();
        Assert.True(store.ccCheating.activeSelf);
        store.ccCheatingButtonAddGold_Button.onClick.Invoke();
        // Gold goes from 0 to 10000, and the label catches up after a second.
        Assert.Equal(10000, PlayerData.Instance.GetGoldNumber());
        Engine.RunSeconds(1.1f);
        Assert.Equal("10000", store.ccGoldNumber_Text.text);
        store.ccCheatingButtonJumpToLevel_Button.onClick.Invoke();
        store.ccCheatingButtonJumpToMap_Button.onClick.Invoke();
        Assert.Equal(7, PlayerData.Instance.GetLevelNum());
        Assert.Equal("Level6", PlayerData.Instance.GetMapTemplate().MapName);
    }

    [Fact]
    public void RankRewardIsClaimedOnce()
    {
        // Level 11 gives the rank title and a 13 crystal reward checked below.
        Open(11);
        store.ccButtonPlayerRank_Button.onClick.Invoke();
        Assert.True(store.ccRank.activeSelf);
        Assert.Equal("Warrior", store.ccSelfPlayerRank_Text.text);
        Assert.Equal("13", store.ccRankResNum_Text.text);
        store.ccRankGet_Button.onClick.Invoke();
        // The crystals are credited only after a second of engine time.
        Engine.RunSeconds(1f);
        Assert.Equal(13, PlayerData.Instance.GetCrystalNumber());
        Assert.True(store.ccRankGetGray.activeSelf);
        // After the claim the button shows gray, and pressing it again adds nothing.
        store.ccRankGet_Button.onClick.Invoke();
        Engine.RunSeconds(1f);
        Assert.Equal(13, PlayerData.Instance.GetCrystalNumber());
    }

    [Fact]
    public void LevelThreeTutorialLocksTheStoreUntilTheFirstUpgrade()
    {
        // Exactly the 100 cost of the first upgrade, as in the upgrade test.
        PlayerPrefs.SetInt("Gold", 100);
        Open(3);
        // Until the tutorial step is done, only the first upgrade item stays enabled.
        Assert.False(store.ccStartButton_Button.enabled);
        Assert.False(store.ccStartButton_CustomButton.enabled);
        Assert.False(store.ccItem2ButtonGreen_Button.enabled);
        Assert.True(store.ccItem1ButtonGreen_Button.enabled);
        Assert.True(store.ccButtonPlayerUpgradeClickFinger.activeSelf);
        // Opening the upgrade panel moves the pointing finger from the panel button to the upgrade
        // item.
        store.ccButtonPlayerUpgrade_Button.onClick.Invoke();
        Assert.True(store.ccUpgragdeInfoClickFinger.activeSelf);
        Assert.False(store.ccButtonPlayerUpgradeClickFinger.activeSelf);
        Assert.False(PlayerData.Instance.IsGuideLevel3());
        // The first upgrade ends the tutorial and enables the start button and the other items
        // again.
        store.ccItem1ButtonGreen_Button.onClick.Invoke();
        Assert.True(PlayerData.Instance.IsGuideLevel3());
        Assert.False(store.ccUpgragdeInfoClickFinger.activeSelf);
        Assert.True(store.ccStartButton_Button.enabled);
        Assert.True(store.ccStartButton_CustomButton.enabled);
        Assert.True(store.ccItem2ButtonGreen_Button.enabled);
    }

    [Fact]
    public void DeclinedRecommendationIsForgotten()
    {
        // Set on the game manager before Open so the store shows the recommendation on waking.
        GameManager.Instance.RecommendRoleId = "2";
        GameManager.Instance.RecommendSkillId = "204";
        Open(5);
        Assert.True(store.ccRecommondSkill.activeSelf);
        Assert.True(store.ccRecommondSkillButton.activeSelf);
        store.ccRecommondSkillNo_Button.onClick.Invoke();
        Assert.False(store.ccRecommondSkill.activeSelf);
        // Declining clears both ids to empty strings and buys nothing.
        Assert.Equal("", GameManager.Instance.RecommendRoleId);
        Assert.Equal("", GameManager.Instance.RecommendSkillId);
        Assert.False(PlayerData.Instance.GetSkillInfo("204").IsOwn);
    }

    [Fact]
    public void StartButtonLoadsTheBattleThroughTheLoadingScene()
    {
        Open(4);
        store.ccStartButton_Button.onClick.Invoke();
        // One frame after the press, the loading scene is active; WaitFor then runs up to 360
        // frames until GameScene is active.
        Engine.RunFrames(1);
        Assert.Equal("LoadingScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        GameScene scene = TestScene.WaitFor<GameScene>();
        // The battle uses the chosen fighter 1 and the level 4 set by Open.
        Assert.Equal("1", scene._Fighter.FighterId);
        Assert.Equal("Level 4", scene.ccTextLevel_Text.text);
    }

    [Fact]
    public void ResourceBarOffersTheMapsFreeCrystalsForAnAd()
    {
        Open(4);
        // The crystal button opens the shared offer popup with the crystal image, and its amount
        // comes from the current map's GemGetfree.
        store.ccPlayerResCrystal_Button.onClick.Invoke();
        Assert.True(store.ccBuyCrystalGold.activeSelf);
        Assert.True(store.ccImageCrystal.activeSelf);
        Assert.False(store.ccImageGold.activeSelf);
        Assert.Equal("" + PlayerData.Instance.GetMapTemplate().GemGetfree, store.ccBuyCrystalGoldNumber_Text.text);
        store.ccBuyCrystalGoldAds_Button.onClick.Invoke();
        Assert.Equal("No ad is available now", LastTip());
        // With no ad available, the popup stays open.
        Assert.True(store.ccBuyCrystalGold.activeSelf);

        YHApplicationImp.IncentivizedAdAvailable = true;
        store.ccBuyCrystalGoldAds_Button.onClick.Invoke();
        // With an ad available, the popup closes and the crystals arrive after a second, while
        // gold stays at 0.
        Assert.False(store.ccBuyCrystalGold.activeSelf);
        Engine.RunSeconds(1f);
        Assert.Equal(PlayerData.Instance.GetMapTemplate().GemGetfree, PlayerData.Instance.GetCrystalNumber());
        Assert.Equal(0, PlayerData.Instance.GetGoldNumber());
    }
}
