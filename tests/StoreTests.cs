using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests
{
    private readonly StoreScene store;

    public StoreTests()
    {
        TestScene.Fresh();
        TestScene.TipsPrefab();
        store = TestScene.Load<StoreScene>("StoreScene");
        Build("GoldNumber:T", "CrystalNumber:T", "FightValue:T", "UpgragdeInfoClickFinger", "FighterPoint", "TipsPoint", "PlayerName:T",
            "SkillIcon1:I", "SkillIcon2:I", "SkillIcon3:I", "SkillIcon4:I", "SkillIcon5:I", "SkillIcon3OnUseImage", "SkillIcon4OnUseImage", "SkillIcon5OnUseImage",
            "PopOutWindow", "PopoutName:T", "PopoutDes:T", "PopoutIcon:I", "PopoutDamageNumber:T", "PopoutLockDes:T", "PopoutBuyCrystal", "PopoutAds",
            "PopoutCostCrystalNumber:T", "PopoutWatchCount:T", "PopoutEquipment",
            "PopOutPlayerWindow", "PopoutPlayerTitle:T", "PopoutPlayerBuyCrystal", "PopoutPlayerAds", "PopoutPlayerCostCrystalNumber:T", "PopoutPlayerWatchCount:T");
        for (int i = 1; i <= 5; i++) Build("Item" + i + "Number:T", "Item" + i + "Text:T", "Item" + i + "MaxLevel");
    }

    /// <summary>Named objects of the store screen: ":T" carries a Text, ":I" an Image, ":B" a Button.</summary>
    private void Build(params string[] specs)
    {
        foreach (string spec in specs)
        {
            string[] parts = spec.Split(':');
            Type type = parts.Length == 1 ? null : parts[1] == "T" ? typeof(Text) : parts[1] == "I" ? typeof(Image) : typeof(Button);
            TestScene.Child(store.gameObject, parts[0], type == null ? new Type[0] : new[] { type });
        }
    }

    private string LastTip()
    {
        Transform point = store.ccTipsPointTransform;
        return point.GetChild(point.childCount - 1).GetComponentInChildren<Text>().text;
    }

    [Fact]
    public void UpgradePaysItsCostAndIsRefusedWithoutGoldOrAtTheTop()
    {
        TestScene.Call(store, "OnClickUpgrade1");
        Assert.Equal("Not enough gold", LastTip());
        Assert.Equal(1, PlayerData.Instance.GetCurrentRoleInfo().RoleLevel);

        PlayerData.Instance.AddGold(1000);
        TestScene.Call(store, "OnClickUpgrade1");
        Assert.Equal(2, PlayerData.Instance.GetCurrentRoleInfo().RoleLevel);
        Assert.Equal(1000 - int.Parse(HPLevelTemplate.Tem("hp1").UpgradeCost), PlayerData.Instance.GetGoldNumber());
        Assert.Equal("LV.2", store.ccItem1Text_Text.text);
        Engine.RunSeconds(1.1f);
        Assert.Equal("" + store.GetCombat(), store.ccFightValue_Text.text);
        Assert.Equal("" + PlayerData.Instance.GetGoldNumber(), store.ccGoldNumber_Text.text);

        TestScene.Call(store, "OnClickUpgrade4");
        Assert.Equal(2, PlayerData.Instance.GetCurrentFighterSkillInfo(2).SkillLevel);

        PlayerData.Instance.GetCurrentRoleInfo().CritLevel = FighterTemplate.Tem("1").MaxLevel;
        int gold = PlayerData.Instance.GetGoldNumber();
        TestScene.Call(store, "OnClickUpgrade2");
        Assert.Equal("Already at the top level", LastTip());
        Assert.Equal(gold, PlayerData.Instance.GetGoldNumber());
    }

    [Fact]
    public void SkillIsBoughtWithCrystalsAndEquipped()
    {
        PlayerData.Instance.SetLevelNum(3);
        TestScene.Call(store, "OnClickSkillIcon4");
        Assert.True(store.ccPopoutBuyCrystal.activeSelf);
        TestScene.Call(store, "OnClickResBuySkill");
        Assert.Equal("Not enough crystals", LastTip());
        Assert.False(PlayerData.Instance.GetSkillInfo("104").IsOwn);

        PlayerData.Instance.AddCrystal(500);
        TestScene.Call(store, "OnClickResBuySkill");
        Assert.True(PlayerData.Instance.GetSkillInfo("104").IsOwn);
        Assert.Equal(300, PlayerData.Instance.GetCrystalNumber());
        TestScene.Call(store, "OnClickSkillIcon4");
        Assert.True(store.ccPopoutEquipment.activeSelf);
        TestScene.Call(store, "OnClickEquipSkill");
        Assert.Equal("104", PlayerData.Instance.GetEquipSkillId());
        Assert.True(store.ccSkillIcon4OnUseImage.activeSelf);
        Assert.False(store.ccSkillIcon3OnUseImage.activeSelf);
    }

    [Fact]
    public void LockedSkillOrFighterCannotBeBoughtAndAdsEndInTheirTip()
    {
        TestScene.Call(store, "OnClickSkillIcon5");
        Assert.True(store.ccPopoutLockDes.activeSelf);
        Assert.False(store.ccPopoutBuyCrystal.activeSelf);
        store.OnClickRole("3");
        Assert.Equal("Unlocks in 5 levels", store.ccPopoutPlayerTitle_Text.text);
        Assert.False(store.ccPopoutPlayerBuyCrystal.activeSelf);
        TestScene.Call(store, "OnClickAdsBuyRole");
        Assert.Equal("No ad is available now", LastTip());
        Assert.Equal(0, PlayerData.Instance.GetRoleInfo("3").WatchAdCount);
    }

    [Fact]
    public void FighterIsBoughtAndChosen()
    {
        PlayerData.Instance.SetLevelNum(4);
        PlayerData.Instance.AddCrystal(300);
        store.OnClickRole("2");
        Assert.True(store.ccPopOutPlayerWindow.activeSelf);
        Assert.Equal("1", PlayerData.Instance.GetFighterId());
        TestScene.Call(store, "OnClickResBuyRole");
        Assert.True(PlayerData.Instance.GetRoleInfo("2").IsOwn);
        Assert.Equal(0, PlayerData.Instance.GetCrystalNumber());
        Assert.Equal("2", PlayerData.Instance.GetFighterId());
        Assert.Equal("Blue Kick", store.ccPlayerName_Text.text);
        store.OnClickRole("1");
        Assert.Equal("1", PlayerData.Instance.GetFighterId());
    }

    [Fact]
    public void SettingsSwitchesReachSoundAndVibration()
    {
        Build("Setting", "SettingClose:B", "AudioOFF:B", "AudioON:B", "MusicOFF:B", "MusicON:B", "TapicOFF:B", "TapicON:B", "SettingShowAd:B",
            "Cheating", "CheatingClose:B", "CheatingButtonAd:B", "CheatingButtonAddCrystal:B", "CheatingButtonAddGold:B", "CheatingButtonJumpToLevel:B",
            "CheatingButtonJumpToMap:B", "CheatingButtonFinger", "SettingText:T");
        store.ccSetting.AddComponent<UISetting>();
        Engine.RunFrames(1);
        Assert.False(store.ccAudioOFF.activeSelf);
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
        store.ccSetting.SetActive(false);
        store.ccSetting.SetActive(true);
        Assert.True(store.ccMusicOFF.activeSelf);
        Assert.False(store.ccTapicOFF.activeSelf);
        store.ccMusicOFF_Button.onClick.Invoke();
        Assert.False(SampleSound2D.IsBackgroundMute);
    }

    [Fact]
    public void CheatPanelOpensAfterTenTapsAndAddsGoldAndJumpsLevels()
    {
        Build("Setting", "SettingClose:B", "AudioOFF:B", "AudioON:B", "MusicOFF:B", "MusicON:B", "TapicOFF:B", "TapicON:B", "SettingShowAd:B",
            "Cheating", "CheatingClose:B", "CheatingButtonAd:B", "CheatingButtonAddCrystal:B", "CheatingButtonAddGold:B", "CheatingButtonJumpToLevel:B",
            "CheatingButtonJumpToMap:B", "CheatingButtonFinger", "SettingText:T", "CheatingButtonJumpInput", "CheatingButtonJumpMapInput");
        store.ccCheatingButtonJumpInput.AddComponent<InputField>().text = "7";
        store.ccCheatingButtonJumpMapInput.AddComponent<InputField>().text = "5";
        store.ccCheating.SetActive(false);
        store.ccSetting.AddComponent<UISetting>();
        Engine.RunFrames(1);
        for (int i = 0; i < 9; i++) store.ccSettingShowAd_Button.onClick.Invoke();
        Assert.False(store.ccCheating.activeSelf);
        store.ccSettingShowAd_Button.onClick.Invoke();
        Assert.True(store.ccCheating.activeSelf);
        store.ccCheatingButtonAddGold_Button.onClick.Invoke();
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
        new GameObject("GameApplication").AddComponent<GameApplication>();
        Build("SelfWinCount:T", "SelfPlayerRank:T", "RankResNum:T", "RankGet", "RankGetGray", "Rank", "PlayerResCrystal");
        PlayerData.Instance.SetLevelNum(11);
        TestScene.Call(store, "OnClickRankInfo");
        Assert.Equal("Warrior", store.ccSelfPlayerRank_Text.text);
        Assert.Equal("13", store.ccRankResNum_Text.text);
        TestScene.Call(store, "OnClickRewardGet");
        Engine.RunSeconds(1f);
        Assert.Equal(13, PlayerData.Instance.GetCrystalNumber());
        Assert.True(store.ccRankGetGray.activeSelf);
        TestScene.Call(store, "OnClickRewardGet");
        Engine.RunSeconds(1f);
        Assert.Equal(13, PlayerData.Instance.GetCrystalNumber());
    }

    [Fact]
    public void LevelThreeTutorialEndsWithTheFirstUpgrade()
    {
        Build("ChooseInfo", "UpgragdeInfo", "MainInfo", "ButtonPlayerUpgradeClickFinger", "ButtonSetting:B", "ButtonPlayerChoose:B", "StartButton:B",
            "ButtonBack:B", "JumpUpgradeOrChoose:B", "Item2ButtonGreen:B", "Item3ButtonGreen:B", "Item4ButtonGreen:B", "Item5ButtonGreen:B",
            "Item1Icon:B", "Item2Icon:B", "Item3Icon:B", "Item4Icon:B", "Item5Icon:B");
        store.ccStartButton_Button.enabled = false;
        PlayerData.Instance.SetLevelNum(3);
        PlayerData.Instance.AddGold(100);
        TestScene.Call(store, "OnClickOpenUpgradeInfo");
        Assert.True(store.ccUpgragdeInfoClickFinger.activeSelf);
        Assert.False(store.ccButtonPlayerUpgradeClickFinger.activeSelf);
        Assert.False(PlayerData.Instance.IsGuideLevel3());
        TestScene.Call(store, "OnClickUpgrade1");
        Assert.True(PlayerData.Instance.IsGuideLevel3());
        Assert.False(store.ccUpgragdeInfoClickFinger.activeSelf);
        Assert.True(store.ccStartButton_Button.enabled);
    }

    [Fact]
    public void RecommendedSkillIsGotOrDeclined()
    {
        Build("RecommondSkill");
        GameManager.Instance.RecommendRoleId = "2";
        GameManager.Instance.RecommendSkillId = "205";
        TestScene.Call(store, "OnClickResommondGet");
        Assert.True(PlayerData.Instance.GetSkillInfo("205").IsOwn);
        Assert.Equal("", GameManager.Instance.RecommendSkillId);
        Assert.False(store.ccRecommondSkill.activeSelf);
    }

    [Fact]
    public void StartButtonLoadsTheBattleThroughTheLoadingScene()
    {
        TestScene.Call(store, "OnClickStart");
        Engine.RunFrames(1);
        Assert.Equal("LoadingScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Engine.RunFrames(3);
        Assert.Equal("GameScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.NotNull(UnityEngine.Object.FindObjectOfType<GameScene>());
    }

    [Fact]
    public void StoreWakesShowingResourcesFighterProgressAndCombat()
    {
        TestScene.Fresh();
        PlayerData.Instance.SetLevelNum(5);
        PlayerPrefs.SetInt("Gold", 250);
        GameObject root = new GameObject("StoreScene");
        root.SetActive(false);
        StoreScene woken = root.AddComponent<StoreScene>();
        TestScene.BuildScreen(woken);
        woken.PointModel = TestScene.Child(woken.ccRoles, "PointModel");
        woken.PointModel.AddComponent<PagePoint>();
        woken.ScreenEvent = woken.ccRoles.AddComponent<UGUIEvent>();
        for (int slot = 1; slot <= 8; slot++) TestScene.Child(woken.ccRoles, "RoleModel" + slot);
        root.SetActive(true);
        Engine.RunFrames(1);

        Assert.Same(woken, StoreScene.Instance);
        Assert.Equal("250", woken.ccGoldNumber_Text.text);
        Assert.Equal("Level 5", woken.ccProgressText1_Text.text);
        Assert.Equal("" + woken.GetCombat(), woken.ccFightValue_Text.text);
        Assert.Equal("Red Fist", woken.ccPlayerName_Text.text);
        Assert.True(woken.FightersFigherId_ObjDic["1"].activeSelf);
        Assert.False(woken.FightersFigherId_ObjDic["2"].activeSelf);
        Assert.Equal("START", woken.ccStartText_Text.text);
        Assert.Single(woken.PagePointDic);
        Assert.Equal("2", YHUtils.FindGameObjectByNameInAllChildren(woken.ccRoles, "RoleModel2").GetComponent<RoleItem>().FighterId);
        Assert.False(YHUtils.FindGameObjectByNameInAllChildren(woken.ccRoles, "RoleModel4").activeSelf);
        Assert.True(woken.ccPlayerRank.activeSelf);
    }

    [Fact]
    public void ResourceBarOffersTheMapsFreeCrystalsForAnAd()
    {
        new GameObject("GameApplication").AddComponent<GameApplication>();
        Build("BuyCrystalGold", "ImageCrystal", "ImageGold", "BuyCrystalGoldNumber:T", "PlayerResCrystal", "PlayerResGold");
        TestScene.Call(store, "OpenAdsBuyRes", true);
        Assert.True(store.ccImageCrystal.activeSelf);
        Assert.False(store.ccImageGold.activeSelf);
        Assert.Equal("" + PlayerData.Instance.GetMapTemplate().GemGetfree, store.ccBuyCrystalGoldNumber_Text.text);
        TestScene.Call(store, "OnClickWatchAdBuyRes");
        Assert.Equal("No ad is available now", LastTip());
        Assert.True(store.ccBuyCrystalGold.activeSelf);

        YHApplicationImp.IncentivizedAdAvailable = true;
        TestScene.Call(store, "OnClickWatchAdBuyRes");
        Assert.False(store.ccBuyCrystalGold.activeSelf);
        Engine.RunSeconds(1f);
        Assert.Equal(PlayerData.Instance.GetMapTemplate().GemGetfree, PlayerData.Instance.GetCrystalNumber());
        Assert.Equal(0, PlayerData.Instance.GetGoldNumber());
    }
}
