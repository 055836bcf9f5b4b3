/*
 * Holds part of the game scene's setup and its opening countdown. Lazily cached accessors look up
 * named child objects and their components on first read. Awake registers the scene instance,
 * wires the buttons and touch areas to their handlers and then calls InitGame. InitGame resets the
 * round's state, loads localized texts and sprites, and builds the fighter and the enemies for the
 * current level type. CountDown then runs a short 3-2-1-start sequence and starts a timed round,
 * which CheckCountDown ticks down each frame; when time runs out it advances the saved level and
 * plays the win sequence.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 游戏场景
/// </summary>
public partial class GameScene : SceneBase
{
    
    /// <summary>
    /// Searches all children of this scene for an object named "ChallengeResNum" on the first read
    /// and keeps the result. If nothing is found the field stays null, so the next read searches
    /// the whole hierarchy again.
    /// </summary>
    public GameObject ccChallengeResNum
    {
    get
    {
        if (!mChallengeResNum) { mChallengeResNum = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeResNum"); }
        return mChallengeResNum;
    }
     }
    /// <summary>
    /// Reads the transform through ccChallengeResNum, so the named object must exist in the
    /// hierarchy or this throws.
    /// </summary>
    public Transform ccChallengeResNumTransform
    {
    get
    {
        if (!mChallengeResNumTransform) { mChallengeResNumTransform = ccChallengeResNum.transform; }
        return mChallengeResNumTransform;
    }
     }
    public RectTransform ccChallengeResNum_RectTransform
    {
    get
    {
        // GetComponent runs once and its result is cached; if the object has no RectTransform,
        // each read repeats the lookup and still returns null.
        if (mChallengeResNum_RectTransform == null) { mChallengeResNum_RectTransform = ccChallengeResNum.GetComponent<RectTransform>(); }
        return mChallengeResNum_RectTransform;
    }
     }
    public CanvasRenderer ccChallengeResNum_CanvasRenderer
    {
    get
    {
        if (mChallengeResNum_CanvasRenderer == null) { mChallengeResNum_CanvasRenderer = ccChallengeResNum.GetComponent<CanvasRenderer>(); }
        return mChallengeResNum_CanvasRenderer;
    }
     }
    public Text ccChallengeResNum_Text
    {
    get
    {
        if (mChallengeResNum_Text == null) { mChallengeResNum_Text = ccChallengeResNum.GetComponent<Text>(); }
        return mChallengeResNum_Text;
    }
     }
    /// <summary>
    /// Same find-once-and-cache pattern as the other accessors, keyed on the object name
    /// "ChallengeBattleShow"; the Animator accessor below depends on this lookup succeeding.
    /// </summary>
    public GameObject ccChallengeBattleShow
    {
    get
    {
        if (!mChallengeBattleShow) { mChallengeBattleShow = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeBattleShow"); }
        return mChallengeBattleShow;
    }
     }
    public Transform ccChallengeBattleShowTransform
    {
    get
    {
        if (!mChallengeBattleShowTransform) { mChallengeBattleShowTransform = ccChallengeBattleShow.transform; }
        return mChallengeBattleShowTransform;
    }
     }
    public RectTransform ccChallengeBattleShow_RectTransform
    {
    get
    {
        if (mChallengeBattleShow_RectTransform == null) { mChallengeBattleShow_RectTransform = ccChallengeBattleShow.GetComponent<RectTransform>(); }
        return mChallengeBattleShow_RectTransform;
    }
     }
    public Animator ccChallengeBattleShow_Animator
    {
    get
    {
        if (mChallengeBattleShow_Animator == null) { mChallengeBattleShow_Animator = ccChallengeBattleShow.GetComponent<Animator>(); }
        return mChallengeBattleShow_Animator;
    }
     }
    public GameObject ccChallengePlayerBg
    {
    get
    {
        if (!mChallengePlayerBg) { mChallengePlayerBg = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengePlayerBg"); }
        return mChallengePlayerBg;
    }
     }
    public Transform ccChallengePlayerBgTransform
    {
    get
    {
        if (!mChallengePlayerBgTransform) { mChallengePlayerBgTransform = ccChallengePlayerBg.transform; }
        return mChallengePlayerBgTransform;
    }
     }
    public RectTransform ccChallengePlayerBg_RectTransform
    {
    get
    {
        if (mChallengePlayerBg_RectTransform == null) { mChallengePlayerBg_RectTransform = ccChallengePlayerBg.GetComponent<RectTransform>(); }
        return mChallengePlayerBg_RectTransform;
    }
     }
    public CanvasRenderer ccChallengePlayerBg_CanvasRenderer
    {
    get
    {
        if (mChallengePlayerBg_CanvasRenderer == null) { mChallengePlayerBg_CanvasRenderer = ccChallengePlayerBg.GetComponent<CanvasRenderer>(); }
        return mChallengePlayerBg_CanvasRenderer;
    }
     }
    public Image ccChallengePlayerBg_Image
    {
    get
    {
        if (mChallengePlayerBg_Image == null) { mChallengePlayerBg_Image = ccChallengePlayerBg.GetComponent<Image>(); }
        return mChallengePlayerBg_Image;
    }
     }
    /// <summary>
    /// Caches the legacy Animation component, not an Animator, on the player background object.
    /// </summary>
    public Animation ccChallengePlayerBg_Animation
    {
    get
    {
        if (mChallengePlayerBg_Animation == null) { mChallengePlayerBg_Animation = ccChallengePlayerBg.GetComponent<Animation>(); }
        return mChallengePlayerBg_Animation;
    }
     }
    public GameObject ccChallengePlayer
    {
    get
    {
        if (!mChallengePlayer) { mChallengePlayer = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengePlayer"); }
        return mChallengePlayer;
    }
     }
    public Transform ccChallengePlayerTransform
    {
    get
    {
        if (!mChallengePlayerTransform) { mChallengePlayerTransform = ccChallengePlayer.transform; }
        return mChallengePlayerTransform;
    }
     }
    public RectTransform ccChallengePlayer_RectTransform
    {
    get
    {
        if (mChallengePlayer_RectTransform == null) { mChallengePlayer_RectTransform = ccChallengePlayer.GetComponent<RectTransform>(); }
        return mChallengePlayer_RectTransform;
    }
     }
    public CanvasRenderer ccChallengePlayer_CanvasRenderer
    {
    get
    {
        if (mChallengePlayer_CanvasRenderer == null) { mChallengePlayer_CanvasRenderer = ccChallengePlayer.GetComponent<CanvasRenderer>(); }
        return mChallengePlayer_CanvasRenderer;
    }
     }
    public Image ccChallengePlayer_Image
    {
    get
    {
        if (mChallengePlayer_Image == null) { mChallengePlayer_Image = ccChallengePlayer.GetComponent<Image>(); }
        return mChallengePlayer_Image;
    }
     }
    public GameObject ccChallengeEnemyBg
    {
    get
    {
        if (!mChallengeEnemyBg) { mChallengeEnemyBg = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeEnemyBg"); }
        return mChallengeEnemyBg;
    }
     }
    public Transform ccChallengeEnemyBgTransform
    {
    get
    {
        if (!mChallengeEnemyBgTransform) { mChallengeEnemyBgTransform = ccChallengeEnemyBg.transform; }
        return mChallengeEnemyBgTransform;
    }
     }
    public RectTransform ccChallengeEnemyBg_RectTransform
    {
    get
    {
        if (mChallengeEnemyBg_RectTransform == null) { mChallengeEnemyBg_RectTransform = ccChallengeEnemyBg.GetComponent<RectTransform>(); }
        return mChallengeEnemyBg_RectTransform;
    }
     }
    public CanvasRenderer ccChallengeEnemyBg_CanvasRenderer
    {
    get
    {
        if (mChallengeEnemyBg_CanvasRenderer == null) { mChallengeEnemyBg_CanvasRenderer = ccChallengeEnemyBg.GetComponent<CanvasRenderer>(); }
        return mChallengeEnemyBg_CanvasRenderer;
    }
     }
    public Image ccChallengeEnemyBg_Image
    {
    get
    {
        if (mChallengeEnemyBg_Image == null) { mChallengeEnemyBg_Image = ccChallengeEnemyBg.GetComponent<Image>(); }
        return mChallengeEnemyBg_Image;
    }
     }
    public Animation ccChallengeEnemyBg_Animation
    {
    get
    {
        if (mChallengeEnemyBg_Animation == null) { mChallengeEnemyBg_Animation = ccChallengeEnemyBg.GetComponent<Animation>(); }
        return mChallengeEnemyBg_Animation;
    }
     }
    public GameObject ccChallengeEnemy
    {
    get
    {
        if (!mChallengeEnemy) { mChallengeEnemy = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeEnemy"); }
        return mChallengeEnemy;
    }
     }
    public Transform ccChallengeEnemyTransform
    {
    get
    {
        if (!mChallengeEnemyTransform) { mChallengeEnemyTransform = ccChallengeEnemy.transform; }
        return mChallengeEnemyTransform;
    }
     }
    public RectTransform ccChallengeEnemy_RectTransform
    {
    get
    {
        if (mChallengeEnemy_RectTransform == null) { mChallengeEnemy_RectTransform = ccChallengeEnemy.GetComponent<RectTransform>(); }
        return mChallengeEnemy_RectTransform;
    }
     }
    public CanvasRenderer ccChallengeEnemy_CanvasRenderer
    {
    get
    {
        if (mChallengeEnemy_CanvasRenderer == null) { mChallengeEnemy_CanvasRenderer = ccChallengeEnemy.GetComponent<CanvasRenderer>(); }
        return mChallengeEnemy_CanvasRenderer;
    }
     }
    public Image ccChallengeEnemy_Image
    {
    get
    {
        if (mChallengeEnemy_Image == null) { mChallengeEnemy_Image = ccChallengeEnemy.GetComponent<Image>(); }
        return mChallengeEnemy_Image;
    }
     }
    /// <summary>
    /// Every accessor for the "VS" object goes through this lookup, so renaming the object in the
    /// hierarchy breaks all of them at once.
    /// </summary>
    public GameObject ccVS
    {
    get
    {
        if (!mVS) { mVS = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "VS"); }
        return mVS;
    }
     }
    public Transform ccVSTransform
    {
    get
    {
        if (!mVSTransform) { mVSTransform = ccVS.transform; }
        return mVSTransform;
    }
     }
    public RectTransform ccVS_RectTransform
    {
    get
    {
        if (mVS_RectTransform == null) { mVS_RectTransform = ccVS.GetComponent<RectTransform>(); }
        return mVS_RectTransform;
    }
     }
    public CanvasRenderer ccVS_CanvasRenderer
    {
    get
    {
        if (mVS_CanvasRenderer == null) { mVS_CanvasRenderer = ccVS.GetComponent<CanvasRenderer>(); }
        return mVS_CanvasRenderer;
    }
     }
    public Image ccVS_Image
    {
    get
    {
        if (mVS_Image == null) { mVS_Image = ccVS.GetComponent<Image>(); }
        return mVS_Image;
    }
     }
    /// <summary>
    /// Only GameObject, Transform and RectTransform accessors are defined for "TipsPoint"; it has
    /// no graphic component accessor here.
    /// </summary>
    public GameObject ccTipsPoint
    {
    get
    {
        if (!mTipsPoint) { mTipsPoint = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TipsPoint"); }
        return mTipsPoint;
    }
     }
    public Transform ccTipsPointTransform
    {
    get
    {
        if (!mTipsPointTransform) { mTipsPointTransform = ccTipsPoint.transform; }
        return mTipsPointTransform;
    }
     }
    public RectTransform ccTipsPoint_RectTransform
    {
    get
    {
        if (mTipsPoint_RectTransform == null) { mTipsPoint_RectTransform = ccTipsPoint.GetComponent<RectTransform>(); }
        return mTipsPoint_RectTransform;
    }
     }
    public GameObject ccFlashWhite
    {
    get
    {
        if (!mFlashWhite) { mFlashWhite = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "FlashWhite"); }
        return mFlashWhite;
    }
     }
    public Transform ccFlashWhiteTransform
    {
    get
    {
        if (!mFlashWhiteTransform) { mFlashWhiteTransform = ccFlashWhite.transform; }
        return mFlashWhiteTransform;
    }
     }
    public RectTransform ccFlashWhite_RectTransform
    {
    get
    {
        if (mFlashWhite_RectTransform == null) { mFlashWhite_RectTransform = ccFlashWhite.GetComponent<RectTransform>(); }
        return mFlashWhite_RectTransform;
    }
     }
    public CanvasRenderer ccFlashWhite_CanvasRenderer
    {
    get
    {
        if (mFlashWhite_CanvasRenderer == null) { mFlashWhite_CanvasRenderer = ccFlashWhite.GetComponent<CanvasRenderer>(); }
        return mFlashWhite_CanvasRenderer;
    }
     }
    public Image ccFlashWhite_Image
    {
    get
    {
        if (mFlashWhite_Image == null) { mFlashWhite_Image = ccFlashWhite.GetComponent<Image>(); }
        return mFlashWhite_Image;
    }
     }
    public GameObject ccCanvasCamera
    {
    get
    {
        if (!mCanvasCamera) { mCanvasCamera = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CanvasCamera"); }
        return mCanvasCamera;
    }
     }
    public Transform ccCanvasCameraTransform
    {
    get
    {
        if (!mCanvasCameraTransform) { mCanvasCameraTransform = ccCanvasCamera.transform; }
        return mCanvasCameraTransform;
    }
     }
    /// <summary>
    /// GetComponent&lt;Transform&gt;() returns the object's single Transform, the same one
    /// ccCanvasCameraTransform caches.
    /// </summary>
    public Transform ccCanvasCamera_Transform
    {
    get
    {
        if (mCanvasCamera_Transform == null) { mCanvasCamera_Transform = ccCanvasCamera.GetComponent<Transform>(); }
        return mCanvasCamera_Transform;
    }
     }
    public Camera ccCanvasCamera_Camera
    {
    get
    {
        if (mCanvasCamera_Camera == null) { mCanvasCamera_Camera = ccCanvasCamera.GetComponent<Camera>(); }
        return mCanvasCamera_Camera;
    }
     }
    public GameObject ccEventSystem
    {
    get
    {
        if (!mEventSystem) { mEventSystem = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "EventSystem"); }
        return mEventSystem;
    }
     }
    public Transform ccEventSystemTransform
    {
    get
    {
        if (!mEventSystemTransform) { mEventSystemTransform = ccEventSystem.transform; }
        return mEventSystemTransform;
    }
     }
    public Transform ccEventSystem_Transform
    {
    get
    {
        if (mEventSystem_Transform == null) { mEventSystem_Transform = ccEventSystem.GetComponent<Transform>(); }
        return mEventSystem_Transform;
    }
     }
    public EventSystem ccEventSystem_EventSystem
    {
    get
    {
        if (mEventSystem_EventSystem == null) { mEventSystem_EventSystem = ccEventSystem.GetComponent<EventSystem>(); }
        return mEventSystem_EventSystem;
    }
     }
    /// <summary>
    /// Returns the StandaloneInputModule attached to the object named "EventSystem", through the
    /// same cached lookup.
    /// </summary>
    public UnityEngine.EventSystems.StandaloneInputModule ccEventSystem_StandaloneInputModule
    {
    get
    {
        if (mEventSystem_StandaloneInputModule == null) { mEventSystem_StandaloneInputModule = ccEventSystem.GetComponent<UnityEngine.EventSystems.StandaloneInputModule>(); }
        return mEventSystem_StandaloneInputModule;
    }
     }


    protected override void Awake()
    {
        GuideOnceSymbol = false;
        // Keeps the first registered scene: a later GameScene does not replace an existing
        // Instance.
        if (Instance == null)
        {
            Instance = this;
        }
        // Runs the base class setup after the singleton is set, so code reached from base.Awake
        // can already use Instance.
        base.Awake();
        Debug.Log("Awake");
        Debug.Log("Physics.gravity:" + Physics.gravity);
        SampleSound2D.PlayBackground("1002", 1, 1);
        // A change time of 0 sets the gold and crystal labels at once, with no count-up.
        UpdateRes(0);
        PauseGame = false;
        ccMainCamera_Camera.depthTextureMode = DepthTextureMode.Depth;
        // Listeners are added before InitGame runs, so every control is live as soon as the first
        // round is set up.
        ccButtonStart_Button.onClick.AddListener(OnClickStart);
        // The two arrow areas react to press and release separately, not to a click, so held input
        // can be tracked between the down and up events.
        ccImageArrow2_UGUIEvent.onPointerDown += OnArrow2ScreenTouchBegin;
        ccImageArrow2_UGUIEvent.onPointerUp += OnArrow2ScreenTouchEnd;        
        ccImageArrow6_UGUIEvent.onPointerDown += OnArrow6ScreenTouchBegin;
        ccImageArrow6_UGUIEvent.onPointerUp += OnArrow6ScreenTouchEnd;
        ccStorageSkillIconImage_Button.onClick.AddListener(OnClickStorageSkill);
        ccImageArrow5_Button.onClick.AddListener(OnClickArrow5);
        ccButtonBack_Button.onClick.AddListener(OnClickBack);
        ccKillSkill_Button.onClick.AddListener(OnClickReleaseSkill2);
        ccAds_Button.onClick.AddListener(OnClickPassGameWatchAd);
        ccButtonRevive_Button.onClick.AddListener(OnClickRevive);
        ccButtonNext_Button.onClick.AddListener(OnClickNext);
        ccButtonRank_Button.onClick.AddListener(OnClickRankJump);
        ccAcceptChallenge_Button.onClick.AddListener(OnClickChallenge);
        ccRefuseChallenge_Button.onClick.AddListener(OnClickCancleChallenge);
        // InitGame is called with its defaults here: not invincible, and 0 as the left-enemy
        // count.
        InitGame();
    }
    private void LateUpdate()
    {
        
    }

    /// <summary>
    /// Shows or hides the two skill controls to match the battle state. Nothing changes on levels 1
    /// to 3 or once the game is over.
    /// </summary>
    private void CheckSkillIconStatus()
    {
        // Example: with level number 4 and the game still running, the battle check below decides
        // visibility; with level number 3 the method does nothing.
        if (PlayerData.Instance.GetLevelNum() > 3 && !IsGameOver)
        {
            if (IsBattle)
            {
                if (!ccStorageSkill.activeSelf)
                {
                    ccStorageSkill.SetActive(true);
                }
                // The kill skill is shown only on "normal" and "challenge" levels. Its glow is set
                // only on the call that activates it, not on later calls while it stays visible.
                if (!ccKillSkill.activeSelf && (_MapTemplate.LevelType=="normal" || _MapTemplate.LevelType=="challenge"))
                {
                    ccKillSkill.SetActive(true);
                    // Example: with 50 energy and a skill cost of 40, the glow plays; with 30
                    // energy it is paused.
                    if (_Fighter.EnergyNumber >= _Fighter.Template.SkillKill.SkillEnergy)
                    {
                        ccshinning_KillSkill_ParticleSystem.Play();
                    }
                    else
                    {
                        ccshinning_KillSkill_ParticleSystem.Pause();
                    }
                }
            }
            else
            {
                if (ccStorageSkill.activeSelf)
                {
                    ccStorageSkill.SetActive(false);
                    // Hiding the storage skill outside battle also clears StartReleaseStorageSkill
                    // on the fighter, so a release cannot carry over past the battle.
                    _Fighter.StartReleaseStorageSkill = false;
                }
                if (ccKillSkill.activeSelf)
                {
                    ccKillSkill.SetActive(false);
                }
            }
        }
    }


    /// <summary>
    /// Resets the scene for a new round. invincible is passed on to InitFighter, and leftEnemyCount
    /// goes to InitEnemy on normal and challenge levels. Both values are ignored where the code
    /// below overrides or skips them.
    /// </summary>
    public void InitGame(bool invincible = false,int leftEnemyCount = 0)
    {
        StartChallenge = false;
        IsRevenge = false;
        PauseGame = false;
        PausePlayer = false;
        StartCountDown = false;
        // Clears the per-round totals kept on GameManager (time, win flag, crystals, gold,
        // kill-skill uses) before the new round starts.
        GameManager.Instance.TimeDuration = 0;
        GameManager.Instance.IsWin = false;
        GameManager.Instance.GetCrystalTotal = 0;
        GameManager.Instance.GetGoldTotal = 0;
        GameManager.Instance.KillSkillReleaseCount = 0;
        int level = PlayerData.Instance.GetLevel();
        int levelNum = PlayerData.Instance.GetLevelNum();
        _MapTemplate = PlayerData.Instance.GetMapTemplate();
        EnemyIndex = 0;
        StakeIndex = 0;
        // Each label gets its text from StringTemplate by key; the level label formats the level
        // number into its template.
        ccTextLevel_Text.text = string.Format(StringTemplate.Tem("@2001").text, levelNum);
        ccTextStart_Text.text = StringTemplate.Tem("@2002").text;
        ccTextArrow1_Text.text = StringTemplate.Tem("@2008").text;
        ccTextArrow2_Text.text = StringTemplate.Tem("@2009").text;
        ccTextArrow3_Text.text = StringTemplate.Tem("@2059").text;
        ccTextArrow4_Text.text = StringTemplate.Tem("@2060").text;
        ccTextArrow5_Text.text = StringTemplate.Tem("@2061").text;
        ccTextArrow6_Text.text = StringTemplate.Tem("@2070").text;
        ccTextPlayerName_Text.text = StringTemplate.Tem("@2010").text;
        ccRewardDes_Text.text = StringTemplate.Tem("@2041").text;
        ccButtonNextText_Text.text = StringTemplate.Tem("@2043").text;
        ccFailText_Text.text = StringTemplate.Tem("@2044").text;
        ccReviveText_Text.text = StringTemplate.Tem("@2045").text;
        ccCrackTitle_Text.text = StringTemplate.Tem("@3006").text;
        ccKillStakerTitle_Text.text = StringTemplate.Tem("@2068").text;
        ccAcceptChallengeText_Text.text = StringTemplate.Tem("@2097").text;
        ccRefuseChallengeText_Text.text = StringTemplate.Tem("@2096").text;
        ccChallengeDes_Text.text = StringTemplate.Tem("@2095").text;
        
        ccSkillIconFront_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@3004").text);
        // The "+ 1" is string concatenation, so the sprite name is the template text followed by
        // the character 1.
        ccStorageSkillIconFront_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@3010").text + 1);
        ccGamePassImageText_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, StringTemplate.Tem("@2039").text);
        ccGameLoseImageText_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, StringTemplate.Tem("@2040").text);
        ccChallengeGamePass_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, StringTemplate.Tem("@2074").text);
        ccChallengeGameLose_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, StringTemplate.Tem("@2075").text);
        ccRankText_Text.text = StringTemplate.Tem("@2077").text;
        ccCountDownStart_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@3007").text);
        cctimeup_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, StringTemplate.Tem("@3008").text);
        // Scene setup for the level runs before the fighter is built.
        GameManager.Instance.InitGameSense(level);
        // Both recommended ids must be non-empty; if only one is set, the player's own fighter and
        // equipped skill are used.
        if (!string.IsNullOrEmpty(GameManager.Instance.RecommendRoleId) &&
            !string.IsNullOrEmpty(GameManager.Instance.RecommendSkillId))
        {
            // A recommended role always plays invincible, whatever the caller passed: the trial.
            invincible = true;
            GameManager.Instance.RecommendPlayed = true;
            InitFighter(
                GameManager.Instance.RecommendRoleId,
                GameManager.Instance.RecommendSkillId, invincible);
        }
        else
        {
            InitFighter(PlayerData.Instance.GetFighterId(), PlayerData.Instance.GetEquipSkillId(), invincible);
        }

        // The "normal" and "challenge" branches do the same work: enemies, progress, reward panel
        // hidden, kill skill shown.
        if (_MapTemplate.LevelType == "normal")
        {
            InitEnemy(level,leftEnemyCount);
            InitProgress();
            ccRewardLevel.SetActive(false);
            ccKillSkill.SetActive(true);
        }else if (_MapTemplate.LevelType == "challenge")
        {
            InitEnemy(level, leftEnemyCount);
            InitProgress();
            ccRewardLevel.SetActive(false);
            ccKillSkill.SetActive(true);
        }
        else
        {
            // Any other level type has no enemies or progress set up here. It hides the kill skill
            // and shows the reward level panel, which DelayDoAction hides again after a delay of
            // 3.
            ccKillSkill.SetActive(false);
            ccRewardLevel.SetActive(true);
            GameManager.Instance.DelayDoAction(3, () => ccRewardLevel.SetActive(false), "delaydo");
        }

        // These flags are reset after the fighter and enemies are built, so the round always
        // starts not started, not in battle and not over.
        IsGameOver = false;
        IsBattle = false;
        IsGameStart = false;
        ccBattleCrack.SetActive(false);
        ccBattleCountDown.SetActive(false);
        ccButtonBack.SetActive(true);
        ccEnergyFront_Image.fillAmount = 1;
        TargetFollowing.Instance.CurrentCameraStatus = EnumCameraStatus.Run;
        // Routes GameManager's energy callback to this scene's ActionAddEnergy handler.
        GameManager.Instance.Action_AddEnergy = ActionAddEnergy;
        //教学关卡1 2 3 处理
        if (levelNum == 1 || levelNum == 2 || levelNum == 3)
        {
            GuideOnceSymbol = false;
            // On these levels the kill skill button is also disabled, not only hidden, and the
            // back button is hidden so the player cannot leave the guided levels.
            ccKillSkill_Button.enabled = false;
            ccStorageSkill.SetActive(false);
            ccKillSkill.SetActive(false);
            ccButtonBack.SetActive(false);
            if (levelNum == 3)
            {
                // Level 3 makes the fighter invincible whatever value the caller passed in.
                _Fighter.Invincible = true;
            }
        }
        else
        {
            // GuideOnceSymbol is true only after the guided levels; Awake sets it to false before
            // calling InitGame.
            GuideOnceSymbol = true;
            ccStorageSkill.SetActive(true);
        }
    }

    /// <summary>
    /// Starts the countdown as a coroutine and returns at once; the timed round begins only when
    /// WaitCountDown finishes.
    /// </summary>
    public void CountDown()
    {
        StartCoroutine(WaitCountDown());
    }

    /// <summary>
    /// The loop runs five times, for seconds 3, 2, 1, 0 and -1, and waits one second before each
    /// step. The digits show at about 1, 2 and 3 seconds, and the start image at 4 and 5, so the
    /// timed round begins about 5 seconds after the call.
    /// </summary>
    private IEnumerator WaitCountDown()
    {
        // All countdown images are hidden at first, so only the background shows during the first
        // one-second wait.
        ccBattleCountDownBG.SetActive(true);
        ccBattleCountDown.SetActive(true);
        ccCountDown3.SetActive(false);
        ccCountDown2.SetActive(false);
        ccCountDown1.SetActive(false);
        ccCountDownStart.SetActive(false);
        ccCountDownTime.SetActive(false);
        for (int second = 3; second >= -1; second--)
        {
            yield return new WaitForSeconds(1);
            if (second == 3)
            {
                ccCountDown3.SetActive(true);
                ccCountDown2.SetActive(false);
                ccCountDown1.SetActive(false);
                ccCountDownStart.SetActive(false);
            }
            else if (second == 2)
            {
                ccCountDown3.SetActive(false);
                ccCountDown2.SetActive(true);
                ccCountDown1.SetActive(false);
                ccCountDownStart.SetActive(false);
            }
            else if (second == 1)
            {

                ccCountDown3.SetActive(false);
                ccCountDown2.SetActive(false);
                ccCountDown1.SetActive(true);
                ccCountDownStart.SetActive(false);
            }
            else
            {
                ccCountDown3.SetActive(false);
                ccCountDown2.SetActive(false);
                ccCountDown1.SetActive(false);
                ccCountDownStart.SetActive(true);
            }

        }
        // Hides every countdown image before the round timer appears.
        ccCountDown3.SetActive(false);
        ccCountDown2.SetActive(false);
        ccCountDown1.SetActive(false);
        ccCountDownStart.SetActive(false);
        Str_Second = StringTemplate.Tem("@3005").text;
        // The round length comes from the map template; the label shows the whole value followed
        // by the localized seconds suffix.
        Time_CountDown = _MapTemplate.Countdown;
        ccCountDownTime.SetActive(true);
        ccCountDownTime_Text.text = _MapTemplate.Countdown + Str_Second;
        ccCrackNumber_Text.text = "0";
        // Setting StartCountDown lets CheckCountDown begin subtracting time; it stays off until
        // this point, so the intro does not use up the round time.
        StartCountDown = true;
        ccBattleCrack.SetActive(true);
        PausePlayer = false;
        ccBattleCountDownBG.SetActive(false);
        // Places the stake through the scene instance only after the player is unpaused and the
        // countdown has ended.
        Instance.SetStake();
        yield break;
    }
    /// <summary>
    /// Subtracts the frame's deltaTime from the remaining time, so it must be called once per frame
    /// to count real seconds. It does nothing before the countdown has started or once the game is
    /// over.
    /// </summary>
    public void CheckCountDown()
    {
        if (StartCountDown && !IsGameOver)
        {
            Time_CountDown -= Time.deltaTime;
            if (Time_CountDown > 0)
            {
                // The cast truncates: 4.7 seconds left shows as 4 followed by the suffix.
                ccCountDownTime_Text.text = (int)Time_CountDown + Str_Second;
            }
            else
            {
                int level = PlayerData.Instance.GetLevel();
                int levelNum = PlayerData.Instance.GetLevelNum();
                // Example: with 50 map entries, level 49 reaches the last index, so the next level
                // is read from the JumpMapKey of entry "49"; level 10 simply becomes 11.
                if (level >= MapTemplate.Dic().Count - 1)
                {
                    level = int.Parse(MapTemplate.Tem(MapTemplate.Dic().Count-1+"").JumpMapKey);
                }
                else
                {
                    level++;
                }
                // The shown level number always goes up by one, even when the map index jumps back
                // through JumpMapKey.
                levelNum++;
                PlayerData.Instance.SetLevel(level);
                PlayerData.Instance.SetLevelNum(levelNum);
                // Running out of time counts as a win: both levels are saved first, then the win
                // sequence gets the new level number.
                StartCoroutine(PlayWin(levelNum));
            }
        }
    }
   
}
