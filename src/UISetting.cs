/*
 * Runs the settings panel in the store scene: it wires that scene's buttons once in Start and
 * shows "off" overlays that mirror the stored sound, music and haptics flags. Tapping an "off"
 * overlay turns its feature on, and tapping the "on" button turns it off. InitShow refreshes the
 * overlays from the flags on Start and on every enable. Tapping the text behind
 * ccSettingShowAd_Button ten times opens a debug panel whose buttons add currency, set level or
 * map numbers from input fields, or open the ad debugger.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// 设置
/// </summary>
public class UISetting : MonoBehaviour
{
    /// <summary>
    /// 作弊代码点击计数
    /// </summary>
    private int Count=0;

    /// <summary>
    /// Listeners are added only here, so they are registered once for the component's lifetime;
    /// InitShow also runs in OnEnable, which Unity calls before the first Start.
    /// </summary>
    void Start()
    {
        InitShow();
        //监听单击事件
        StoreScene.Instance.ccSettingClose_Button.onClick.AddListener(OnClickCloseSetting);
        //监听单击事件
        StoreScene.Instance.ccAudioOFF_Button.onClick.AddListener(OnClickAudioOff);
        //监听单击事件
        StoreScene.Instance.ccAudioON_Button.onClick.AddListener(OnClickAudioOn);
        //监听单击事件
        StoreScene.Instance.ccMusicOFF_Button.onClick.AddListener(OnClickMusicOff);
        //监听单击事件
        StoreScene.Instance.ccMusicON_Button.onClick.AddListener(OnClickMusicOn);
        //监听单击事件
        StoreScene.Instance.ccTapicOFF_Button.onClick.AddListener(OnClickTapicOff);
        //监听单击事件
        StoreScene.Instance.ccTapicON_Button.onClick.AddListener(OnClickTapicOn);
        //监听单击事件
        StoreScene.Instance.ccSettingShowAd_Button.onClick.AddListener(OnClickSettingButton);

        //作弊-关闭按钮
        StoreScene.Instance.ccCheatingClose_Button.onClick.AddListener(OnClickCheatingClose);
        //作弊-广告
        StoreScene.Instance.ccCheatingButtonAd_Button.onClick.AddListener(OnClickShowAdDebugger);
        //作弊-点击加钻石
        StoreScene.Instance.ccCheatingButtonAddCrystal_Button.onClick.AddListener(OnClickAddCrystal);
        //作弊-点击加金钱
        StoreScene.Instance.ccCheatingButtonAddGold_Button.onClick.AddListener(OnClickAddGold);
        //作弊-点击跳转到关卡
        StoreScene.Instance.ccCheatingButtonJumpToLevel_Button.onClick.AddListener(OnClickJumpLevel);
        //作弊-点击跳转到地图
        StoreScene.Instance.ccCheatingButtonJumpToMap_Button.onClick.AddListener(OnClickJumpMap);

        //隐藏手
        StoreScene.Instance.ccCheatingButtonFinger.SetActive(false);
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Re-syncs the overlays on every reopen, in case the flags changed elsewhere.
    /// </summary>
    private void OnEnable()
    {
        InitShow();
    }

    /// <summary>
    /// 点击关闭
    /// </summary>
    private void OnClickCloseSetting()
    {
        //隐藏面板
        StoreScene.Instance.ccSetting.SetActive(false);
    }

    /// <summary>
    /// 点击开启音效
    /// </summary>
    private void OnClickAudioOff()
    {
        DebugTool.Instance.Log("开启音效");
        // Hiding the overlay that marks sound as muted reveals the "on" state beneath it.
        StoreScene.Instance.ccAudioOFF.SetActive(false);

        //开启操作
        SoundSwitch(true);
    }

    /// <summary>
    /// 点击关闭音效
    /// </summary>
    private void OnClickAudioOn()
    {
        DebugTool.Instance.Log("关闭音效");
        // Showing the overlay marks sound as muted; SoundSwitch(false) stores the matching flag.
        StoreScene.Instance.ccAudioOFF.SetActive(true);

        //关闭操作
        SoundSwitch(false);
    }

    /// <summary>
    /// 点击开启音乐
    /// </summary>
    private void OnClickMusicOff()
    {
        DebugTool.Instance.Log("开启音乐");
        // The music overlay follows the same show-means-off rule as the sound overlay.
        StoreScene.Instance.ccMusicOFF.SetActive(false);

        //开启操作
        MusicSwitch(true);
    }

    /// <summary>
    /// 点击关闭音乐
    /// </summary>
    private void OnClickMusicOn()
    {
        DebugTool.Instance.Log("关闭音乐");
        StoreScene.Instance.ccMusicOFF.SetActive(true);

        //关闭操作
        MusicSwitch(false);
    }

    /// <summary>
    /// 点击开启震动
    /// </summary>
    private void OnClickTapicOff()
    {
        DebugTool.Instance.Log("开启震动");
       
        // The haptics overlay follows the same rule; TapicSwitch stores the flag on
        // GameApplication.
        StoreScene.Instance.ccTapicOFF.SetActive(false);

        //开启操作
        TapicSwitch(true);
    }

    /// <summary>
    /// 点击关闭震动
    /// </summary>
    private void OnClickTapicOn()
    {
        DebugTool.Instance.Log("关闭震动");

        StoreScene.Instance.ccTapicOFF.SetActive(true);

        //关闭操作
        TapicSwitch(false);
    }

    /// <summary>
    /// 点击打开作弊界面-关闭
    /// </summary>
    private void OnClickCheatingClose()
    {
        //隐藏面板
        StoreScene.Instance.ccCheating.SetActive(false);
    }

    /// <summary>
    /// 点击打开广告调试界面
    /// </summary>
    private void OnClickShowAdDebugger()
    {
        GameApplication.Instance.ShowAdDebugger();
    }

    /// <summary>
    /// 点击加钻石
    /// </summary>
    private void OnClickAddCrystal()
    {
        // Adds 10000 crystals and records the grant under the test source in the tracking event.
        PlayerData.Instance.AddCrystal(10000);
        GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.test,10000, "");
    }

    /// <summary>
    /// 点击加金币
    /// </summary>
    private void OnClickAddGold()
    {
        PlayerData.Instance.AddGold(10000);
        // Same as the crystal button, for gold.
        GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.test,10000, "");
    }

    private void OnClickJumpLevel()
    {
        // Empty or non-number input is skipped.
        if(StoreScene.Instance.ccCheatingButtonJumpInput_InputField.text == "")
        {
            return;
        }
        if (!int.TryParse(StoreScene.Instance.ccCheatingButtonJumpInput_InputField.text, out int LevelNum))
        {
            return;
        }
        PlayerData.Instance.SetLevelNum(LevelNum);
        // The tip reads the level back from PlayerData, so it shows the value that was actually
        // stored.
        GameManager.Instance.ShowTips("跳关到" + PlayerData.Instance.GetLevelNum());
    }

    /// <summary>
    /// Works like OnClickJumpLevel, with the same empty and non-number checks, but writes through
    /// SetLevel/GetLevel and reads its own input field.
    /// </summary>
    private void OnClickJumpMap()
    {
        if (StoreScene.Instance.ccCheatingButtonJumpMapInput_InputField.text == "")
        {
            return;
        }
        if (!int.TryParse(StoreScene.Instance.ccCheatingButtonJumpMapInput_InputField.text, out int LevelNum))
        {
            return;
        }
        PlayerData.Instance.SetLevel(LevelNum);
        GameManager.Instance.ShowTips("跳地图到" + PlayerData.Instance.GetLevel());
    }

    //显示初始化
    private void InitShow()
    {
        //显示音效开启情况
        StoreScene.Instance.ccAudioOFF.SetActive(SampleSound2D.IsSoundEffectMute);

        //显示音乐开启情况
        StoreScene.Instance.ccMusicOFF.SetActive(SampleSound2D.IsBackgroundMute);

        //显示震动开启情况
        StoreScene.Instance.ccTapicOFF.SetActive(!GameApplication.Instance.IsTapticImpactOpened);

        // The remote flag defaults to false; the tap target is only ever shown here, never hidden
        // again.
        if(GameApplication.Instance.GetRemoteBool("cheating", false)) {
            StoreScene.Instance.ccSettingShowAd.SetActive(true);
        }

        //显示本地化文字
        StoreScene.Instance.ccSettingText_Text.text = StringTemplate.Tem("@2063").text;
    }

    /// <summary>
    /// The stored flag is a mute flag, so the argument is inverted before saving.
    /// </summary>
    private void SoundSwitch(bool isOpened)
    {
        //开关音效
        SampleSound2D.IsSoundEffectMute = !isOpened;
    }

    /// <summary>
    /// Inverted for the same reason as SoundSwitch.
    /// </summary>
    private void MusicSwitch(bool isOpened)
    {
        //开关音乐
        SampleSound2D.IsBackgroundMute = !isOpened;
    }

    /// <summary>
    /// Unlike the sound flags, this one means enabled, so it is stored as given.
    /// </summary>
    private void TapicSwitch(bool isOpened)
    {
        //开关震动
        GameApplication.Instance.IsTapticImpactOpened = isOpened;
    }

    /// <summary>
    /// 点击版本号
    /// </summary>
    private void OnClickSettingButton()
    {
        // Count is never reset, so every tap from the tenth onward opens the debug panel again.
        Count++;
        Debug.Log("Count" + Count);
        // Killing the running colour tween lets rapid taps restart the 0.2 second red flash, then
        // the fade back to white.
        StoreScene.Instance.ccSettingText_Text.DOKill();
        StoreScene.Instance.ccSettingText_Text.DOColor(Color.red, 0.2f).OnComplete(() => {

            StoreScene.Instance.ccSettingText_Text.DOColor(Color.white, 0.2f);

        });
        //点击次数达到10显示作弊界面
        if (Count >= 10)
        {
            StoreScene.Instance.ccCheating.SetActive(true);
        }
    }
    
}
