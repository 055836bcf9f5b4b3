/*
 * A central singleton for gameplay and menu helpers. It spawns drop pickups, builds level scenery,
 * shows floating damage text and pop effects, gates rewarded and interstitial ads, schedules
 * delayed callbacks and sends analytics events. On construction the instance adds its own
 * ActionManager to the shared static ActionMainManager, and DelayDoAction queues work on that
 * manager. This means the delayed rewards in FlyGold and FlyCrystal run through it. Most methods
 * reach into GameScene.Instance or StoreScene.Instance for parents, lists and canvases, so those
 * scene objects must exist before the calls. TrackEventGameOver reads the per-run counters
 * TimeDuration, KillSkillReleaseCount, GetGoldTotal and GetCrystalTotal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.EventSystems;
using System.Globalization;

public class GameManager
{
    /// <summary>
    /// Only the private constructor assigns this. It stays null until Instance is first read.
    /// </summary>
    private static GameManager _Instance = null;
    public ActionManager _ActionManager;
    public static GameManager Instance
    {
        get
        {
            // Constructing a GameManager stores itself in _Instance, so the first read creates the
            // object and later reads return that same object.
            return _Instance == null ? new GameManager() : _Instance;
        }
    }
    /// <summary>
    /// Truncated to an int and reported as "duration" in gt_end_play.
    /// </summary>
    public float TimeDuration;
    /// <summary>
    /// Reported as "skillTime" in gt_end_play.
    /// </summary>
    public int KillSkillReleaseCount;
    public const float FRAMELENGTH = 0.0333f;
    /// <summary>
    /// Shared by all instances. The constructor adds each instance's ActionManager here.
    /// </summary>
    public static ActionMainManager _ActionMainManager = new ActionMainManager();//动作管理器
    /// <summary>
    /// HitDrop invokes this with the energy amount before spawning pickups. When it is null, no
    /// energy is reported.
    /// </summary>
    public System.Action<int> Action_AddEnergy = null;
    public bool IsWin;//是否胜利
    public bool NeedOpenRank;//是否通关后打开排行榜
    /// <summary>
    /// The realtimeSinceStartup value at the last completed interstitial. It starts at 0, so the
    /// first cooldown check compares against time since launch.
    /// </summary>
    public float WatchInterstitialTime;
    /// <summary>
    /// TrackEventGameOver resets this and GetCrystalTotal to 0 for a Skip behavior, before
    /// reporting them.
    /// </summary>
    public int GetGoldTotal;
    public int GetCrystalTotal;
    public bool NoChallenge;
    private GameManager()
    {
        _ActionManager = new ActionManager();
        GameManager._ActionMainManager.AddActionManager(this._ActionManager);
        _Instance = this;
    }
    

    /// <summary>
    /// Reports addEnergy once, then spawns dropNum energy pickups. Each pickup gets an EnergyDrop
    /// path from startPos through a raised midpoint to a random floor point, aimed at objTarget.
    /// Every pickup is added to List_NeedDestoryObj.
    /// </summary>
    public void HitDrop(int dropNum, Vector3 startPos, GameObject objTarget, int addEnergy)
    { 
        //第二关限制AC技能金币出现最大概率
        if (PlayerData.Instance.GetLevelNum() == 2)
        {
            // Replaces the caller's amount, so on this level every hit reports exactly 100.
            addEnergy = 100;
        }
        if (Action_AddEnergy != null)
        {
            Action_AddEnergy(addEnergy);
        }
        for (int i = 0; i < dropNum; i++)
        {
            GameObject tmpObject = YHUtils.Instantiate("Entities/MapElement/Energy", GameScene.Instance.ccScene3d.transform);
            tmpObject.SetActive(false);
            EnergyDrop drop = tmpObject.AddComponent<EnergyDrop>();
            // x lands within ±10 of startPos.x, but z is drawn around world zero, not around
            // startPos.z. For example, startPos (3,4,2) ends in x -7..13, y 0.2, z -5..5.
            Vector3 endPos = new Vector3(startPos.x + UnityEngine.Random.Range(-10f, 10f), 0.2f, UnityEngine.Random.Range(-5f, 5f));
            // The control point is the midpoint lifted by 0–6 units. With startPos.y 4 and
            // endPos.y 0.2, the base height is 2.1 before the lift.
            Vector3 posCenter = new Vector3((startPos.x + endPos.x) / 2, (startPos.y + endPos.y) / 2 + UnityEngine.Random.Range(0f, 6f), (startPos.z + endPos.z) / 2);
            drop.InitEnergyDropInfo(startPos, posCenter, endPos, UnityEngine.Random.Range(0.7f, 1f), objTarget);
            GameScene.Instance.List_NeedDestoryObj.Add(tmpObject);
        }
    }
    /// <summary>
    /// Uses the same arc spawning as HitDrop but loads the prefab named by resName under
    /// Entities/MapElement. It neither reports energy nor touches Action_AddEnergy.
    /// </summary>
    public void HitDropRes(int dropNum, Vector3 startPos, GameObject objTarget, string resName)
    {
        for (int i = 0; i < dropNum; i++)
        {
            GameObject tmpObject = YHUtils.Instantiate("Entities/MapElement/" + resName, GameScene.Instance.ccScene3d.transform);
            tmpObject.SetActive(false);
            EnergyDrop drop = tmpObject.AddComponent<EnergyDrop>();
            Vector3 endPos = new Vector3(startPos.x + UnityEngine.Random.Range(-10f, 10f), 0.2f, UnityEngine.Random.Range(-5f, 5f));
            Vector3 posCenter = new Vector3((startPos.x + endPos.x) / 2, (startPos.y + endPos.y) / 2 + UnityEngine.Random.Range(0f, 6f), (startPos.z + endPos.z) / 2);
            drop.InitEnergyDropInfo(startPos, posCenter, endPos, UnityEngine.Random.Range(0.7f, 1f), objTarget);
            GameScene.Instance.List_NeedDestoryObj.Add(tmpObject);
        }
    }

    /// <summary>
    /// Looks up the MapTemplate by the level number as a string, sets skybox and fog, instantiates
    /// the map prefab, then scans its children by name to fill GameScene references.
    /// </summary>
    public void InitGameSense(int level)
    { 
        MapTemplate tempMapTemplate = MapTemplate.Tem(level.ToString());
        // Only SkyBoxNumber 2 gets its own material and brownish fog. Any other value falls back
        // to Skybox1 with the blue fog.
        if (tempMapTemplate.SkyBoxNumber == 2)
        {
            RenderSettings.skybox = Resources.Load<Material>(string.Format("Entities/Skybox/Skybox{0}", tempMapTemplate.SkyBoxNumber));
            RenderSettings.fogColor = new Color(124f / 255f, 114f / 255f, 99f / 255f);
        }
        else {
            RenderSettings.skybox = Resources.Load<Material>(string.Format("Entities/Skybox/Skybox{0}", 1));
            RenderSettings.fogColor = new Color(107f / 255f, 187f / 255f, 253f / 255f);
        }
        GameObject tmpObject = YHUtils.Instantiate("Entities/Level/" + tempMapTemplate.MapName, GameScene.Instance.ccScene3d.transform);
        GameScene.Instance.Obj_SensePoint = tmpObject;
       
        // Only direct children are checked, and the matches are substring tests. A child whose
        // name contains several keywords fills each matching slot, and when several children match
        // "Barrels" or "Seawater", the last one wins.
        for (int i = 0; i < tmpObject.transform.childCount; i++)
        {
            if (tmpObject.transform.GetChild(i).name.Contains("Break"))
            {
                GameScene.Instance.List_ObjGlass.Add(tmpObject.transform.GetChild(i).gameObject);
            }
            if (tmpObject.transform.GetChild(i).name.Contains("Barrels"))
            {
                GameScene.Instance.Trans_Barrels = tmpObject.transform.GetChild(i).transform;
            }
            if (tmpObject.transform.GetChild(i).name.Contains("Seawater"))
            {
                GameScene.Instance.Mesh_Water = tmpObject.transform.GetChild(i).GetComponent<MeshRenderer>();
                // The water tint depends on the level argument itself, not on SkyBoxNumber.
                if (level == 2)
                {
                    // Reading .material gives this renderer its own material instance, so the
                    // colour change leaves the shared asset unchanged.
                    GameScene.Instance.Mesh_Water.material.SetColor("_WaterColor", new Color(65f / 255f, 85f / 255f, 99f / 255f));
                }
                else {
                    GameScene.Instance.Mesh_Water.material.SetColor("_WaterColor", new Color(60f / 255f, 126f / 255f, 173f / 255f));
                }
                
            }
        }
    }

    public void PlayerKoEffect(Vector3 point)
    {
        GameObject koEffect = YHUtils.Instantiate(StringTemplate.Tem("@3002").text, GameScene.Instance.ccScene3d.transform);
        koEffect.transform.position = point;
        koEffect.transform.DOKill();
        koEffect.transform.DOScale(Vector3.one * 1.5f, 0.2f).OnComplete(() =>
        {
            koEffect.gameObject.AddComponent<AutoDestory>().Init(0.3f);
        });
    }
    public void PlayerHeadShootEffect(Vector3 point)
    {
        GameObject headShotEffect = YHUtils.Instantiate(StringTemplate.Tem("@3003").text, GameScene.Instance.ccScene3d.transform);
        headShotEffect.transform.position = point;
        headShotEffect.transform.DOKill();
        headShotEffect.transform.DOScale(Vector3.one, 0.2f).OnComplete(() =>
        {
            headShotEffect.gameObject.AddComponent<AutoDestory>().Init(1f);
        });
    }
    /// <summary>
    /// The text and colour are written to the template before cloning, so the clone inherits them
    /// and the template keeps the last value. Scale starts at 1.4, or 1 for red, and a crit
    /// multiplies it by 1.5 and raises it one unit. A red crit gives 1.5 and any other crit gives
    /// 2.1.
    /// </summary>
    public void PlayerHertTextEffect(Fighter fighter, Vector2 offset, string value, Color c,bool isCrit)
    {
        GameScene.Instance.ccBloodText_Text.text = value;
        GameScene.Instance.ccBloodText_Text.color = c;
        GameObject tmpBloodText = UnityEngine.Object.Instantiate(GameScene.Instance.ccBloodText.gameObject);
        tmpBloodText.SetActive(true);
        tmpBloodText.transform.SetParent(GameScene.Instance.ccBloodText.gameObject.transform.parent);
        float percent =1.4f;
        // This is exact colour equality, so only pure Color.red takes the smaller size.
        if (c==Color.red)
        {
            percent = 1f;
        }
        if (isCrit)
        {
            percent *= 1.5f;
            offset += new Vector2(0, 1f);
        }
        ShowUI(tmpBloodText.GetComponent<RectTransform>(), fighter, offset, percent);
    }
    /// <summary>
    /// This world-point variant uses scale 1, or 0.8 for red, and has no crit handling.
    /// </summary>
    public void PlayerHertTextEffect(Vector3 point, Vector2 offset, string value, Color c)
    {
        GameScene.Instance.ccBloodText_Text.text = value;
        GameScene.Instance.ccBloodText_Text.color = c;
        GameObject tmpBloodText = UnityEngine.Object.Instantiate(GameScene.Instance.ccBloodText.gameObject);
        tmpBloodText.SetActive(true);
        tmpBloodText.transform.SetParent(GameScene.Instance.ccBloodText.gameObject.transform.parent);
        float percent = 1;
        if (c == Color.red)
        {
            percent = 0.8f;
        }
        ShowUI(tmpBloodText.GetComponent<RectTransform>(), point, offset,percent);
    }
    /// <summary>
    /// Starts the clone at 0.01 scale. It projects point plus offset through Camera.main to the
    /// screen, then into canvas-local coordinates via the canvas camera. If that conversion fails,
    /// the clone keeps its copied position. It pops to percent in 0.1s, rises 40 units in 0.2s, and
    /// is removed 0.2s later. This overload does not add the clone to List_NeedDestoryObj.
    /// </summary>
    void ShowUI(RectTransform trans, Vector3 point, Vector2 posOffset, float percent = 1f)
    {
        trans.localScale = Vector3.one * 0.01f;
        trans.gameObject.SetActive(true);
        var ScreenPos = RectTransformUtility.WorldToScreenPoint(Camera.main, point + new Vector3(posOffset.x, posOffset.y, 0));
        Vector2 pos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(GameScene.Instance.ccCanvas_RectTransform, ScreenPos, GameScene.Instance.ccCanvasCamera_Camera, out pos))
        {
            trans.anchoredPosition = pos;
        }
        trans.DOKill();
        trans.DOScale(Vector3.one * percent, 0.1f).OnComplete(() =>
        {
            // The target Y is read when the scale finishes, so the rise is measured from the
            // position at that moment.
            trans.transform.DOLocalMoveY(trans.transform.localPosition.y + 40, 0.2f).OnComplete(() =>
            {
                trans.gameObject.AddComponent<AutoDestory>().Init(0.2f);

            });

        });
    }
    /// <summary>
    /// Anchors the text 2 units above the fighter. The scale tween and the 100-unit rise run at the
    /// same time, and the clone is also registered in List_NeedDestoryObj.
    /// </summary>
    void ShowUI(RectTransform trans, Fighter fighter, Vector2 posOffset, float percent = 1f)
    {
        trans.localScale = Vector3.one * 0.01f;
        trans.gameObject.SetActive(true);
        var ScreenPos = RectTransformUtility.WorldToScreenPoint(Camera.main, fighter.transform.position + new Vector3(posOffset.x, posOffset.y + 2f, 0));
        Vector2 pos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(GameScene.Instance.ccCanvas_RectTransform, ScreenPos, GameScene.Instance.ccCanvasCamera_Camera, out pos))
        {
            trans.anchoredPosition = pos;
        }
        trans.DOKill();
        trans.DOScale(Vector3.one * percent, 0.2f);
        trans.transform.DOLocalMoveY(trans.transform.localPosition.y + 100, 0.3f).OnComplete(() =>
        {
            trans.gameObject.AddComponent<AutoDestory>().Init(0.5f);
        });
        GameScene.Instance.List_NeedDestoryObj.Add(trans.gameObject);
    }
    /// <summary>
    /// Logs the button click. If a rewarded ad is available, it shows the ad and passes "success"
    /// or "userFail" to watchResult; otherwise it passes "fail" at once. In every branch
    /// watchResult runs before gt_ad_show_end is sent, and callers compare these exact strings.
    /// </summary>
    public void WatchAds(Action<string> watchResult, EnumAdPosition adPos)
    {
        Dictionary<string, object> track = new Dictionary<string, object>();
        track["play_lev"] = PlayerData.Instance.GetLevelNum();
        track["ad_type"] = "rv";
        track["ad_position"] = (int)adPos;
        Track("gt_ad_button_click", track);
        if (GameApplication.Instance.IsIncentivizedAdAvailable())
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                ["play_lev"] = PlayerData.Instance.GetLevelNum(),
                ["ad_type"] = "rv",
                ["ad_position"] = (int)adPos,
            };
            Track("gt_ad_show", parameters);

            // Inside this callback the level is read again when the ad ends, not when it was
            // requested.
            GameApplication.Instance.ShowIncentivizedAd((success) =>
            {
                if (success)
                {
                    DebugTool.Instance.Log("success");
                    watchResult("success");
                }
                else
                {
                    DebugTool.Instance.Log("userFail");
                    watchResult("userFail");
                }
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    ["play_lev"] = PlayerData.Instance.GetLevelNum(),
                    ["ad_type"] = "rv",
                    ["ad_position"] = (int)adPos,
                    ["result"] = success ? "success" : "interrupt",
                };
                Track("gt_ad_show_end", param);
            });
        }
        else
        {
            DebugTool.Instance.Log("Fail");
            watchResult("fail");
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                ["play_lev"] = PlayerData.Instance.GetLevelNum(),
                ["ad_type"] = "rv",
                ["ad_position"] = (int)adPos,
                ["result"] = "failed",
            };
            Track("gt_ad_show_end", parameters);
        }
    }
    /// <summary>
    /// Reads the level threshold (default 4) and cooldown seconds (default 60) from remote config.
    /// The callback gets true only when the player's level reaches the threshold, more than CdTime
    /// seconds have passed since the last completed interstitial, and an ad is available. For
    /// example, with the last ad at 100s, now 150s and CdTime 60, 50 is not above 60, so the result
    /// is false.
    /// </summary>
    public void ShowInterstitial(Action<bool> callback)
    { 
        int Level = GameApplication.Instance.GetRemoteInt("interstitialOpenLevel", 4);
        float CdTime= GameApplication.Instance.GetRemoteFloat("interstitialAdCdTime ", 60);
        DebugTool.Instance.Log("云控配置关卡"+ Level+ "云控配置CD:"+CdTime);
        bool showAd = (PlayerData.Instance.GetLevelNum() >= Level);
        bool showByTime = false;
        // This is a strict comparison, so exactly CdTime seconds is still too soon.
        if (GetSystemTime() - WatchInterstitialTime > CdTime)
        {
            showByTime = true;
        }
        DebugTool.Instance.Log(showAd.ToString() + "   " + showByTime.ToString());
        if (!showAd || !showByTime)
        {
            callback(false);
            return;
        }
        if (GameApplication.Instance.IsInterstitialAdAvailable())
        {
            GameApplication.Instance.ShowInterstitialAd(() =>
            {
                // The timestamp updates only when the ad completes, so a call that is refused
                // leaves the cooldown untouched.
                WatchInterstitialTime = GetSystemTime();
                callback(true);
            });
        }
        else
        {
            callback(false);
        }
    }
    /// <summary>
    /// Uses unscaled real time, so the interstitial cooldown keeps running while Time.timeScale is
    /// 0.
    /// </summary>
    public float GetSystemTime()
    {
        return UnityEngine.Time.realtimeSinceStartup;
    }
    /// <summary>
    /// Wraps doAction in a DelayDo registered on this instance's ActionManager. A null doAction is
    /// checked inside the wrapper, so the delay still runs but does nothing.
    /// </summary>
    public void DelayDoAction(float time, System.Action doAction,string name = "delaydo")
    {
        DelayDo delayDo = new DelayDo();
        delayDo.Init(time, () =>
        {
            if (doAction != null)
            {
                doAction();
            }
        },name);
        _ActionManager.AddAction(delayDo);
    }
    /// <summary>
    /// A tip goes under StoreScene's tips point only when the active scene is named "StoreScene";
    /// every other scene uses GameScene's.
    /// </summary>
    public void ShowTips(string s)
    {
        Transform tran_parent;
        if (SceneManager.GetActiveScene().name == "StoreScene")
        {
            tran_parent = StoreScene.Instance.ccTipsPointTransform;
        }
        else
        {
            tran_parent = GameScene.Instance.ccTipsPointTransform;
        }
        YHUtils.Instantiate("UI/Prefabs/Tips", tran_parent).GetComponent<Tips>().Show(s);
    }
    public void UpgradeResItem(float time =1f)
    {
        if (SceneManager.GetActiveScene().name == "StoreScene")
        {
            StoreScene.Instance.UpdateRes(time);
        }
        else
        {
            GameScene.Instance.UpdateRes(time);
        }

    }
    /// <summary>
    /// Always targets StoreScene.Instance, whatever scene is active.
    /// </summary>
    public void UpdateFightValue(float time = 1f)
    {
        StoreScene.Instance.UpdateRes(time);
    }
    /// <summary>
    /// A coroutine that squashes and stretches x/y through 1.1/0.8, 0.8/1.1 and 1.07/0.85 before
    /// returning to the starting scale. Each wait matches its tween length, so the steps chain over
    /// 0.25s, and z is never changed.
    /// </summary>
    public  IEnumerator WaitPopWindowEffect(GameObject gameObject)
    {
        Vector3 m_Scale = gameObject.transform.localScale;

        gameObject.transform.DOScale(new Vector3(m_Scale.x * 1.1f, m_Scale.y * 0.8f, m_Scale.z), 0.05f);
        yield return new WaitForSeconds(0.05f);

        gameObject.transform.DOScale(new Vector3(m_Scale.x * 0.8f, m_Scale.y * 1.1f, m_Scale.z), 0.1f);
        yield return new WaitForSeconds(0.1f);

        gameObject.transform.DOScale(new Vector3(m_Scale.x * 1.07f, m_Scale.y * 0.85f, m_Scale.z), 0.1f);
        yield return new WaitForSeconds(0.1f);

        gameObject.transform.DOScale(m_Scale, 0.1f);
    }
    /// <summary>
    /// Always spawns 20 icons, whatever goldNum is. The gold itself is added after 0.65s. Icons can
    /// take up to 0.8s (0.3s pop plus 0.5s move), so some arrive after the balance changes. The
    /// tracked method is "ad" plus rate, such as "ad2".
    /// </summary>
    public void FlyGold(Transform parent, Transform desTrans, int goldNum, int rate)
    {
        for (int i = 0; i < 20; i++)
        {
            GameObject Item = YHUtils.Instantiate("UI/Prefabs/AdsGoldItem", parent);
            Item.SetActive(true);
            Item.transform.localScale = Vector3.one * 0.01f;
            Item.transform.localPosition = new Vector3(UnityEngine.Random.Range(-100f, 100f), UnityEngine.Random.Range(-100f, 100f), 0);
            GameManager.Instance.UIMoveTo(Item, desTrans);
        }
        GameManager.Instance.DelayDoAction(0.65f, () =>
        {
            PlayerData.Instance.AddGold(goldNum);
            GameManager.Instance.TrackEventGetRes(EnumItemID.Gold, EnumTrackEventGetRes.ad, goldNum, rate.ToString());
        });
    }
    /// <summary>
    /// Same as FlyGold with 10 crystal icons, adding crystals and tracking them after 0.65s.
    /// </summary>
    public void FlyCrystal(Transform parent, Transform desTrans, int crystalNum, int rate)
    {
        for (int i = 0; i < 10; i++)
        {
            GameObject Item = YHUtils.Instantiate("UI/Prefabs/AdsCrystalItem", parent);
            Item.SetActive(true);
            Item.transform.localScale = Vector3.one * 0.01f;
            Item.transform.localPosition = new Vector3(UnityEngine.Random.Range(-100f, 100f), UnityEngine.Random.Range(-100f, 100f), 0);
            GameManager.Instance.UIMoveTo(Item, desTrans);
        }
        GameManager.Instance.DelayDoAction(0.65f, () =>
        {
            PlayerData.Instance.AddCrystal(crystalNum);
            GameManager.Instance.TrackEventGetRes(EnumItemID.Crystal, EnumTrackEventGetRes.ad, crystalNum, rate.ToString());

        });
    }
    /// <summary>
    /// Pops the item to full size over 0–0.3s, then moves it in world space to to.position, read
    /// when the move starts, over 0.4–0.5s, and destroys it on arrival.
    /// </summary>
    public void UIMoveTo(GameObject t, Transform to)
    {
        t.transform.DOScale(Vector3.one, UnityEngine.Random.Range(0f, 0.3f)).OnComplete(() =>
        {
            t.transform.DOMove(to.position, UnityEngine.Random.Range(0.4f, 0.5f)).OnComplete(() =>
            {

                UnityEngine.Object.Destroy(t);
            });
        });
    }
    public string RecommendRoleId = "";
    public string RecommendSkillId = "";
    public bool RecommendPlayed;//推荐技能是否已试玩
    /// <summary>
    /// The ratio times num is divided by 10, truncated, times 10, minus 2, then clamped at 0. If
    /// DecayRatio parses to 0.5 and num is 100: 50/10=5, 5*10=50, minus 2 gives 48. With num 10 it
    /// is 0.5 → 0, then -2, clamped to 0.
    /// </summary>
    public int GetFailAddRes(int num)
    {
        // Parsing with the invariant culture means the parameter must use "." as its decimal
        // separator on every device locale.
        int returnNum = (int)((float.Parse(CommonTemplate.Tem("DecayRatio").Para, CultureInfo.InvariantCulture) * num) / 10) * 10 - 2;
        if (returnNum < 0)
        {
            returnNum = 0;
        }
        return returnNum;
    }
    /// <summary>
    /// Loaded on first request by GetGrayMaterial and reused afterwards.
    /// </summary>
    Material UIGray;
    public Material GetGrayMaterial()
    {
        if (UIGray == null)
        {
            UIGray = Resources.Load<Material>("Effect/Materials/UIGray");
        }
        return UIGray;
    }
    /// <summary>
    /// Plays sound "1012" and the resurgence effect under the store's fighter point, setting
    /// LifeTime directly instead of calling Init.
    /// </summary>
    public void ShowUpGradeEffect()
    {
        SampleSound2D.PlayEffect("1012");
        GameObject tmpObject = YHUtils.Instantiate("Effect/resurgence", StoreScene.Instance.ccFighterPointTransform);
        tmpObject.AddComponent<AutoDestory>().LifeTime = 1.5f;
    }


    /// <summary>
    /// Every Track overload ends here and hands the dictionary to AnalyticsCustom.
    /// </summary>
    public void Track(string eventName, Dictionary<string,object> parameters)
    {
        GameApplication.Instance.AnalyticsCustom(eventName, parameters);
    }
    public void Track(string eventName, string key, System.Object value)
    {
        Track(eventName, new Dictionary<string, object>() { { key, value } });
    }
    public void Track(string eventName)
    {
        Track(eventName, new Dictionary<string, object>());
    }

    /// <summary>
    /// Collects level, run and fighter stats into gt_end_play. Both continueTimes and failTimes
    /// come from the invincible flag. For a Skip behavior the gold and crystal totals are reset
    /// before reporting, and the reset stays after the call.
    /// </summary>
    public void TrackEventGameOver(EnumGameResult result, int killNum, bool invincible, EnumGameBehavior behavior,int goldRate, int backHome =0)
    {
        SkillInfo skillinfo1 = PlayerData.Instance.GetCurrentFighterSkillInfo(1);
        SkillInfo skillinfoEnergy = PlayerData.Instance.GetSkillInfo(PlayerData.Instance.GetEquipSkillId());
        SkillInfo skillinfo2 = PlayerData.Instance.GetCurrentFighterSkillInfo(2);
        Dictionary<string, object> paras = new Dictionary<string, object>();
        paras.Add("play_lev", PlayerData.Instance.GetLevelNum());
        paras.Add("play_type", GameScene.Instance._MapTemplate.LevelType);
        // Enum names are sent in lower case, so renaming an enum member changes the reported
        // value.
        paras.Add("result", result.ToString().ToLower());
        paras.Add("duration", (int)TimeDuration);
        paras.Add("kill_num", killNum);
        paras.Add("fighter_id", PlayerData.Instance.GetFighterId());
        paras.Add("chargeSkill_id", PlayerData.Instance.GetEquipSkillId());
        paras.Add("fitnessLevel", PlayerData.Instance.GetCurrentRoleInfo().RoleLevel);
        paras.Add("critLevel", PlayerData.Instance.GetCurrentRoleInfo().CritLevel);
        paras.Add("kickLevel", skillinfo1.SkillLevel);
        paras.Add("chargeSkillLevel", skillinfoEnergy.SkillLevel);
        paras.Add("skillLevel", skillinfo2.SkillLevel);
        paras.Add("skillTime", KillSkillReleaseCount);
        paras.Add("continueTimes", invincible ? 1 : 0);
        paras.Add("behavior", behavior.ToString().ToLower());
        paras.Add("backhome", backHome);
        paras.Add("multipleCoin", goldRate);
        if (behavior == EnumGameBehavior.Skip)
        {
            GetGoldTotal = 0;
            GetCrystalTotal = 0;
        }
        paras.Add("levelCoin", GetGoldTotal);
        paras.Add("levelEndGem", GetCrystalTotal);
        paras.Add("failTimes", invincible? 1 : 0);
        Track("gt_end_play", paras);
    }
    //获得资源事件埋点
    public void TrackEventGetRes(EnumItemID itemType, EnumTrackEventGetRes eventType, int addNumber, string para)
    {
        Dictionary<string, object> paras = new Dictionary<string, object>();
        paras.Add("play_lev", PlayerData.Instance.GetLevelNum());
        // The method is the enum name followed by para. For example, FlyGold with rate 2 sends
        // "ad2".
        paras.Add("method", eventType.ToString() + para);
        // Any type other than Crystal is labelled "coin". coin_left is added only for Crystal or
        // Gold and holds the balance at call time, which in FlyGold already includes the grant.
        paras.Add("coin_type", itemType == EnumItemID.Crystal ? "diamond" : "coin");
        paras.Add("coin_num", addNumber);
        if (itemType == EnumItemID.Crystal)
        {
            paras.Add("coin_left", PlayerData.Instance.GetCrystalNumber());
        }
        else if (itemType == EnumItemID.Gold)
        {
            paras.Add("coin_left", PlayerData.Instance.GetGoldNumber());
        }
        Track("gt_get_coins", paras);
    }
    //消耗资源事件埋点
    public void TrackEventCostRes(EnumItemID itemType, EnumTrackEventCostRes eventType, int costNumber, string para)
    {
        // Has the same field layout as TrackEventGetRes but sends gt_cost_coins.
        Dictionary<string, object> paras = new Dictionary<string, object>();
        paras.Add("play_lev", PlayerData.Instance.GetLevelNum());
        paras.Add("method", eventType.ToString() + para);
        paras.Add("coin_type", itemType == EnumItemID.Crystal ? "diamond" : "coin");
        paras.Add("coin_num", costNumber);
        if (itemType == EnumItemID.Crystal)
        {
            paras.Add("coin_left", PlayerData.Instance.GetCrystalNumber());
        }
        else if (itemType == EnumItemID.Gold)
        {
            paras.Add("coin_left", PlayerData.Instance.GetGoldNumber());
        }
        Track("gt_cost_coins", paras);
    }

    public void Init()
    {
        // Sends gt_init_info carrying only the current level.
        Dictionary<string, object> paras = new Dictionary<string, object>();
        paras.Add("play_lev", PlayerData.Instance.GetLevelNum());
        Track("gt_init_info", paras);
    }

    /// <summary>
    /// Returns true when any raycaster on the current EventSystem hits something at the mouse
    /// position. With no EventSystem it returns false. RaycastAll queries every active raycaster,
    /// so non-UI raycaster hits also count.
    /// </summary>
    public static bool IsPointOverUIGameObject()
    {
        if (EventSystem.current == null)
        {
            return false;
        }
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        eventData.position = Input.mousePosition;
        List<RaycastResult> list = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, list);
        return list.Count > 0;
    }
}
