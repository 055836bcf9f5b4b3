/*
 * Drives a scene's per-frame game flow and formats a match timer. The class also holds a large set
 * of cached scene and UI references. Each frame, Update first runs the SceneBase update, then
 * hides the third arrow hint once it has been visible for 0.05 scaled seconds. It then runs the
 * countdown that matches _MapTemplate.LevelType ("bonus" or "challenge"), adds frame time to
 * GameManager.Instance.TimeDuration while IsStartRecordTime is set, and refreshes the skill icons.
 * CountDownRecord shares Time_CountDown and StartCountDown with the rest of the class: it counts
 * up or down depending on IsRevenge, writes the result as minutes and seconds into the mBloodText
 * object's Text, and opens the lose screen when a revenge countdown runs out outside a battle.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public partial class GameScene : SceneBase
{
    /// <summary>
    /// Being static, this one reference is shared by every GameScene object and is reachable
    /// through the class name alone. Any code that reads it before it is assigned gets null.
    /// </summary>
    public static GameScene Instance;
    /// <summary>
    /// Fighter on the player's side. Its counterpart for the opposing side is _Enemy on the next
    /// line.
    /// </summary>
    public Fighter _Fighter;
    public Fighter _Enemy;
    public Staker _Staker;
    /// <summary>
    /// Flag tested by other code in the class. Nothing on this page reads or writes it.
    /// </summary>
    public bool StartChallenge;
    /// <summary>
    /// Picks the direction of CountDownRecord. When false, the timer counts elapsed time upward.
    /// When true, it counts remaining time down to zero and can end the game.
    /// </summary>
    public bool IsRevenge = false;
    /// <summary>
    /// While true, a revenge countdown that reaches zero does not trigger the loss. The check
    /// repeats every frame, so the loss fires on the first frame where IsBattle is false and the
    /// time is still at or below zero.
    /// </summary>
    public bool IsBattle;
    public bool IsGameStart = false;
    public bool PausePlayer = false;
    /// <summary>
    /// Set to true by CountDownRecord at the same moment it opens the lose screen for an expired
    /// revenge timer.
    /// </summary>
    public bool IsGameOver = false;
    /// <summary>
    /// Gates the per-frame addition to GameManager.Instance.TimeDuration in Update. Time.deltaTime
    /// is scaled, so nothing is added while Time.timeScale is 0, even when this flag is true.
    /// </summary>
    public bool IsStartRecordTime = false;
    public bool PauseGame = false;
    /// <summary>
    /// The three counters start at 0. Because they are public and serialized, any value set on the
    /// scene object in the editor replaces that start value.
    /// </summary>
    public int EnemyIndex = 0;
    public int StakeIndex = 0;
    public int EnemyCount = 0;
    public GameObject Obj_SensePoint;
    public Transform Trans_Barrels;
    public MeshRenderer Mesh_Water;
    /// <summary>
    /// Starts true. Other code reads it to decide on guide behaviour that happens once.
    /// </summary>
    public bool GuideOnceSymbol = true;
    /// <summary>
    /// Cleared back to false by Update each time the third arrow hint is auto-hidden. Other code
    /// can set it, and it will hold that value until the next auto-hide.
    /// </summary>
    public bool ClickArrow3Symbol = false;
    /// <summary>
    /// Scaled seconds the third arrow text has been active in the hierarchy. Update adds to it only
    /// while the text is visible and resets it to 0 when it hides the text, so each showing gets
    /// its own 0.05 second window.
    /// </summary>
    float Arrow3PressTime;
    /// <summary>
    /// Must be assigned before the first Update. Update reads _MapTemplate.LevelType every frame
    /// without a null check, so a missing template throws a NullReferenceException on each frame.
    /// </summary>
    public MapTemplate _MapTemplate;

    float CarCreateTime;

    // Start is called before the first frame update
    protected override void Start()
    {
        // Only the SceneBase start-up runs. This class adds nothing of its own at start.
        base.Start();
    }

    // Update is called once per frame
    protected override void Update()
    {
        // Runs the base update before any of the checks below, so state that SceneBase changes
        // this frame is already visible to them.
        base.Update(); 

        // The Transform test uses Unity's overloaded truth check, which is false for an unassigned
        // or destroyed object. Because of short-circuit evaluation, mTextArrow3.activeInHierarchy
        // is read only once that test passes. activeInHierarchy is true only when the object and
        // all of its parents are active.
        if (mTextArrow3Transform && mTextArrow3.activeInHierarchy)
        {
            // Time.deltaTime is multiplied by Time.timeScale, so this total stops growing while
            // the game is paused at a time scale of 0.
            Arrow3PressTime += Time.deltaTime;
            // 0.05 s is a few frames. At 60 fps each deltaTime is about 0.0167, so the total
            // reaches 0.05 after about three frames. The timeScale test keeps the hint on screen
            // while the game is paused, even if the total already passed the limit.
            if (Arrow3PressTime >= 0.05f && Time.timeScale != 0)
            {
                ClickArrow3Symbol = false;
                Arrow3PressTime = 0;
                // The text is deactivated and also scaled to zero. If other code later reactivates
                // it without restoring localScale, it stays invisible.
                mTextArrow3.SetActive(false);
                mTextArrow3Transform.localScale = Vector3.zero;
            }

        }

        // The two level-type branches are separate ifs on one string, so at most one runs per
        // frame. Any other LevelType value runs neither countdown. The comparison is exact and
        // case-sensitive: "Bonus" does not match.
        if (_MapTemplate.LevelType == "bonus")
        {
            // Runs for "bonus" levels only.
            CheckCountDown();
        }
        if (_MapTemplate.LevelType == "challenge")
        {
            // Runs for "challenge" levels only.
            ChallengeCountDown();
        }
        if (IsStartRecordTime)
        {
            // GameManager.Instance must exist whenever IsStartRecordTime is true, or this line
            // throws. The total keeps growing across frames until other code resets it.
            GameManager.Instance.TimeDuration += Time.deltaTime;
        }
        // Runs every frame for every level type, after the countdowns and the duration update.
        CheckSkillIconStatus();
    }


    #region 倒計時
    //倒計時相關變量
    float Time_CountDown = 0;
    /// <summary>
    /// Master switch for CountDownRecord. While false, the method does nothing and Time_CountDown
    /// keeps its last value. It is cleared when a revenge countdown ends the game, so
    /// OpenUI_GameLose is reached only once per run of the timer.
    /// </summary>
    bool StartCountDown = false;
    /// <summary>
    /// Holds the seconds part as text between the padding step and the final string. It is rebuilt
    /// on every call.
    /// </summary>
    string Str_Second;

    /// <summary>
    /// Does nothing unless StartCountDown is true. On each call it advances Time_CountDown by one
    /// frame's scaled time, adding time normally or subtracting it when IsRevenge is set. It then
    /// splits the value into whole minutes and seconds and writes the timer into the Text on
    /// mBloodText. The starting value of Time_CountDown comes from elsewhere: zero for counting up,
    /// or the allowed time for counting down.
    /// </summary>
    void CountDownRecord()
    {
        if (StartCountDown == true)
        {
            if (IsRevenge == false)
            {
                // Counts up. Because deltaTime is scaled, the timer freezes while timeScale is 0.
                Time_CountDown += Time.deltaTime;
                // Copies the raw float time, before any rounding, into DataManager every frame, so
                // other code there sees fractional seconds.
                DataManager.Instance.CurCountTime = Time_CountDown;
                // The cast binds before the division, so the float is first truncated to an int.
                // For Time_CountDown = 125.7, the int is 125, giving 125 / 60 = 2 minutes and 125
                // % 60 = 5 seconds.
                var Time_Minute = (int)Time_CountDown / 60;
                var Time_Second = (int)Time_CountDown % 60;


                // Pads one-digit seconds to two characters. Continuing the example, 5 becomes
                // "05", while 42 stays "42".
                if (Time_Second < 10)
                {
                    Str_Second = "0" + Time_Second;
                }
                else
                {
                    Str_Second = Time_Second.ToString();
                }
                // The minute part is always prefixed with a literal "0". For 125.7 seconds the
                // text becomes "02:05". The Text is looked up with GetComponent on every call, so
                // mBloodText must carry a Text component.
                mBloodText.GetComponent<Text>().text = "0" + Time_Minute + ":" + Str_Second;
            }
            else
            {
                // Revenge mode counts down instead. The value can go below zero while IsBattle
                // holds the loss back, which is why the display below clamps it.
                Time_CountDown -= Time.deltaTime;
                if (Time_CountDown <= 0)
                {
                    // Only ends the game outside a battle. Inside one, the timer keeps running
                    // into negative values, and the check repeats on every later frame until
                    // IsBattle is false.
                    if (!IsBattle)
                    {
                        IsGameOver = true;
                        // Clearing StartCountDown before opening the lose screen makes every later
                        // call return at the first check, so the lose screen is not opened again
                        // on the next frames.
                        StartCountDown = false; 
                        OpenUI_GameLose();
                    }
                }
                // Clamps the displayed value at 0 so an overrun never shows negative numbers. For
                // -0.3 the display is "00:00". For 59.9 the int is 59, giving "00:59".
                var Time_Minute = (int)Mathf.Max(Time_CountDown, 0) / 60;
                var Time_Second = (int)Mathf.Max(Time_CountDown, 0) % 60;
                if (Time_Second < 10)
                {
                    Str_Second = "0" + Time_Second;
                }
                else
                {
                    Str_Second = Time_Second.ToString();
                }
                mBloodText.GetComponent<Text>().text = "0" + Time_Minute + ":" + Str_Second;

            }
        }

    }


    #endregion

    #region 挑战

    bool StartChallengeCountDown;
    Vector3 StartPos;

    #endregion

    #region 基础功能函数

    public Vector3 beforeVelocity;
    #endregion

    /// <summary>
    /// From here on, each scene object has a GameObject field named m plus the object's name, a
    /// Transform field, and one field per component found on it, named with an underscore and the
    /// component type. Of these, Update uses mTextArrow3 and its Transform, and CountDownRecord
    /// writes to mBloodText. The rest are read by other code in the class. An unassigned one is
    /// null, and Unity's truth test on it is false.
    /// </summary>
    private GameObject mGameScene;
    private Transform mGameSceneTransform;
    /// <summary>
    /// The two Transform fields for this object have the same type and differ only by an underscore
    /// in their names. Several 3D objects below, such as mArt3D, mMainCamera and the confetti
    /// particles, follow the same pattern.
    /// </summary>
    private Transform mGameScene_Transform;
    /// <summary>
    /// Holds a GameScene component found on the object, which is separate from the static Instance
    /// field. Nothing on this page ties the two references together.
    /// </summary>
    private GameScene mGameScene_GameScene;
    private GameObject mArt3D;
    private Transform mArt3DTransform;
    private Transform mArt3D_Transform;
    private GameObject mMainCamera;
    private Transform mMainCameraTransform;
    private Transform mMainCamera_Transform;
    private Camera mMainCamera_Camera;
    /// <summary>
    /// The camera object carries both a Camera and a TargetFollowing component, and each is cached
    /// in its own field.
    /// </summary>
    private TargetFollowing mMainCamera_TargetFollowing;
    private GameObject mScene3d;
    private Transform mScene3dTransform;
    private Transform mScene3d_Transform;
    /// <summary>
    /// The canvas object's references cover its RectTransform, Canvas, CanvasScaler,
    /// GraphicRaycaster and ScreenAdapter components. The GraphicRaycaster is the component that
    /// lets the UI receive pointer clicks.
    /// </summary>
    private GameObject mCanvas;
    private Transform mCanvasTransform;
    private RectTransform mCanvas_RectTransform;
    private Canvas mCanvas_Canvas;
    private CanvasScaler mCanvas_CanvasScaler;
    private GraphicRaycaster mCanvas_GraphicRaycaster;
    private ScreenAdapter mCanvas_ScreenAdapter;
    private GameObject mUIRoot;
    private Transform mUIRootTransform;
    private RectTransform mUIRoot_RectTransform;
    private GameObject mTextLevel;
    private Transform mTextLevelTransform;
    private RectTransform mTextLevel_RectTransform;
    private CanvasRenderer mTextLevel_CanvasRenderer;
    private Text mTextLevel_Text;
    private Shadow mTextLevel_Shadow;
    private GameObject mGameIn;
    private Transform mGameInTransform;
    private RectTransform mGameIn_RectTransform;
    private GameObject mTextStart;
    private Transform mTextStartTransform;
    private RectTransform mTextStart_RectTransform;
    private CanvasRenderer mTextStart_CanvasRenderer;
    private Text mTextStart_Text;
    private GameObject mButtonStart;
    private Transform mButtonStartTransform;
    private RectTransform mButtonStart_RectTransform;
    private CanvasRenderer mButtonStart_CanvasRenderer;
    private Image mButtonStart_Image;
    private Button mButtonStart_Button;
    /// <summary>
    /// The button objects in this list often cache both a standard Button and a CustomButton. Code
    /// that wires up clicks may go through either one, so check both fields before changing how a
    /// button reacts.
    /// </summary>
    private CustomButton mButtonStart_CustomButton;
    private GameObject mMiddlePos;
    private Transform mMiddlePosTransform;
    private RectTransform mMiddlePos_RectTransform;
    private GameObject mButtonPlayer;
    private Transform mButtonPlayerTransform;
    private RectTransform mButtonPlayer_RectTransform;
    private CanvasRenderer mButtonPlayer_CanvasRenderer;
    private Image mButtonPlayer_Image;
    private Button mButtonPlayer_Button;
    private GameObject mTextPlayerName;
    private Transform mTextPlayerNameTransform;
    private RectTransform mTextPlayerName_RectTransform;
    private CanvasRenderer mTextPlayerName_CanvasRenderer;
    private Text mTextPlayerName_Text;
    private GameObject mGameOver;
    private Transform mGameOverTransform;
    private RectTransform mGameOver_RectTransform;
    private GameObject mmask;
    private Transform mmaskTransform;
    private RectTransform mmask_RectTransform;
    private CanvasRenderer mmask_CanvasRenderer;
    private Image mmask_Image;
    private GameObject mTextGameOverLevel;
    private Transform mTextGameOverLevelTransform;
    private RectTransform mTextGameOverLevel_RectTransform;
    private CanvasRenderer mTextGameOverLevel_CanvasRenderer;
    private Text mTextGameOverLevel_Text;
    private GameObject mCommonBg;
    private Transform mCommonBgTransform;
    private RectTransform mCommonBg_RectTransform;
    /// <summary>
    /// The mGamePass group caches an Animator on its root plus Image and ParticleSystem references
    /// for its children. A ParticleSystem field only holds the system, so code elsewhere has to
    /// play or stop it.
    /// </summary>
    private GameObject mGamePass;
    private Transform mGamePassTransform;
    private RectTransform mGamePass_RectTransform;
    private Animator mGamePass_Animator;
    private GameObject mtitlebanner;
    private Transform mtitlebannerTransform;
    private RectTransform mtitlebanner_RectTransform;
    private CanvasRenderer mtitlebanner_CanvasRenderer;
    private Image mtitlebanner_Image;
    private GameObject mspark;
    private Transform msparkTransform;
    private RectTransform mspark_RectTransform;
    private CanvasRenderer mspark_CanvasRenderer;
    private Image mspark_Image;
    private GameObject mconfetti_all;
    private Transform mconfetti_allTransform;
    private Transform mconfetti_all_Transform;
    private ParticleSystem mconfetti_all_ParticleSystem;
    private ParticleSystemRenderer mconfetti_all_ParticleSystemRenderer;
    private GameObject mconfetti_top;
    private Transform mconfetti_topTransform;
    private Transform mconfetti_top_Transform;
    private ParticleSystem mconfetti_top_ParticleSystem;
    private ParticleSystemRenderer mconfetti_top_ParticleSystemRenderer;
    private GameObject mconfetti_top1;
    private Transform mconfetti_top1Transform;
    private Transform mconfetti_top1_Transform;
    private ParticleSystem mconfetti_top1_ParticleSystem;
    private ParticleSystemRenderer mconfetti_top1_ParticleSystemRenderer;
    private GameObject mconfetti_top2;
    private Transform mconfetti_top2Transform;
    private Transform mconfetti_top2_Transform;
    private ParticleSystem mconfetti_top2_ParticleSystem;
    private ParticleSystemRenderer mconfetti_top2_ParticleSystemRenderer;
    private GameObject mconfetti_lift;
    private Transform mconfetti_liftTransform;
    private Transform mconfetti_lift_Transform;
    private ParticleSystem mconfetti_lift_ParticleSystem;
    private ParticleSystemRenderer mconfetti_lift_ParticleSystemRenderer;
    private GameObject mcaidai;
    private Transform mcaidaiTransform;
    private Transform mcaidai_Transform;
    private ParticleSystem mcaidai_ParticleSystem;
    private ParticleSystemRenderer mcaidai_ParticleSystemRenderer;
    private GameObject mconfetti_right;
    private Transform mconfetti_rightTransform;
    private Transform mconfetti_right_Transform;
    private ParticleSystem mconfetti_right_ParticleSystem;
    private ParticleSystemRenderer mconfetti_right_ParticleSystemRenderer;
    private GameObject mitem;
    private Transform mitemTransform;
    private RectTransform mitem_RectTransform;
    private CanvasRenderer mitem_CanvasRenderer;
    private Image mitem_Image;
    private GameObject mGamePassImageText;
    private Transform mGamePassImageTextTransform;
    private RectTransform mGamePassImageText_RectTransform;
    private CanvasRenderer mGamePassImageText_CanvasRenderer;
    private Image mGamePassImageText_Image;
    private GameObject mspark01;
    private Transform mspark01Transform;
    private RectTransform mspark01_RectTransform;
    private CanvasRenderer mspark01_CanvasRenderer;
    private Image mspark01_Image;
    private GameObject mChallengeGamePass;
    private Transform mChallengeGamePassTransform;
    private RectTransform mChallengeGamePass_RectTransform;
    private CanvasRenderer mChallengeGamePass_CanvasRenderer;
    private Image mChallengeGamePass_Image;
    /// <summary>
    /// The mGameLose group has the same shape as mGamePass, with an Animator on its root and Image
    /// fields for its text art.
    /// </summary>
    private GameObject mGameLose;
    private Transform mGameLoseTransform;
    private RectTransform mGameLose_RectTransform;
    private Animator mGameLose_Animator;
    private GameObject mGameLoseImageText;
    private Transform mGameLoseImageTextTransform;
    private RectTransform mGameLoseImageText_RectTransform;
    private CanvasRenderer mGameLoseImageText_CanvasRenderer;
    private Image mGameLoseImageText_Image;
    private GameObject mChallengeGameLose;
    private Transform mChallengeGameLoseTransform;
    private RectTransform mChallengeGameLose_RectTransform;
    private CanvasRenderer mChallengeGameLose_CanvasRenderer;
    private Image mChallengeGameLose_Image;
    private GameObject mRewardDes;
    private Transform mRewardDesTransform;
    private RectTransform mRewardDes_RectTransform;
    private CanvasRenderer mRewardDes_CanvasRenderer;
    private Text mRewardDes_Text;
    private Animator mRewardDes_Animator;
    private GameObject mKillStaker;
    private Transform mKillStakerTransform;
    private RectTransform mKillStaker_RectTransform;
    private GameObject mKillStakerTitle;
    private Transform mKillStakerTitleTransform;
    private RectTransform mKillStakerTitle_RectTransform;
    private CanvasRenderer mKillStakerTitle_CanvasRenderer;
    private Text mKillStakerTitle_Text;
    private GameObject mKillStakerNumber;
    private Transform mKillStakerNumberTransform;
    private RectTransform mKillStakerNumber_RectTransform;
    private CanvasRenderer mKillStakerNumber_CanvasRenderer;
    private Text mKillStakerNumber_Text;
    private GameObject mGoldItem;
    private Transform mGoldItemTransform;
    private RectTransform mGoldItem_RectTransform;
    private GameObject mbg;
    private Transform mbgTransform;
    private RectTransform mbg_RectTransform;
    private CanvasRenderer mbg_CanvasRenderer;
    private Image mbg_Image;
    private GameObject mGoldRewardNum;
    private Transform mGoldRewardNumTransform;
    private RectTransform mGoldRewardNum_RectTransform;
    private CanvasRenderer mGoldRewardNum_CanvasRenderer;
    private Text mGoldRewardNum_Text;
    private GameObject mImage;
    private Transform mImageTransform;
    private RectTransform mImage_RectTransform;
    private CanvasRenderer mImage_CanvasRenderer;
    private Image mImage_Image;
    private GameObject mCrystalItem;
    private Transform mCrystalItemTransform;
    private RectTransform mCrystalItem_RectTransform;
    private GameObject mCrystalRewardNum;
    private Transform mCrystalRewardNumTransform;
    private RectTransform mCrystalRewardNum_RectTransform;
    private CanvasRenderer mCrystalRewardNum_CanvasRenderer;
    private Text mCrystalRewardNum_Text;
    private GameObject mSuccess;
    private Transform mSuccessTransform;
    private RectTransform mSuccess_RectTransform;
    private GameObject mSuccessbg;
    private Transform mSuccessbgTransform;
    private RectTransform mSuccessbg_RectTransform;
    private CanvasRenderer mSuccessbg_CanvasRenderer;
    private Image mSuccessbg_Image;
    /// <summary>
    /// The type is written with its full namespace, so this field compiles from the name alone and
    /// does not depend on the DG.Tweening using directive at the top.
    /// </summary>
    private DG.Tweening.DOTweenAnimation mSuccessbg_DOTweenAnimation;
    private GameObject mUnlockBg;
    private Transform mUnlockBgTransform;
    private RectTransform mUnlockBg_RectTransform;
    private CanvasRenderer mUnlockBg_CanvasRenderer;
    private Image mUnlockBg_Image;
    private GameObject mUnlockRoleDes;
    private Transform mUnlockRoleDesTransform;
    private RectTransform mUnlockRoleDes_RectTransform;
    private CanvasRenderer mUnlockRoleDes_CanvasRenderer;
    private Text mUnlockRoleDes_Text;
    private GameObject mUnlockRole;
    private Transform mUnlockRoleTransform;
    private RectTransform mUnlockRole_RectTransform;
    private CanvasRenderer mUnlockRole_CanvasRenderer;
    private Image mUnlockRole_Image;
    private GameObject mUnlockProcessBg;
    private Transform mUnlockProcessBgTransform;
    private RectTransform mUnlockProcessBg_RectTransform;
    private CanvasRenderer mUnlockProcessBg_CanvasRenderer;
    private Image mUnlockProcessBg_Image;
    private GameObject mUnlockProcess;
    private Transform mUnlockProcessTransform;
    private RectTransform mUnlockProcess_RectTransform;
    private CanvasRenderer mUnlockProcess_CanvasRenderer;
    private Image mUnlockProcess_Image;
    private GameObject mFail;
    private Transform mFailTransform;
    private RectTransform mFail_RectTransform;
    private GameObject mCountDownBg;
    private Transform mCountDownBgTransform;
    private RectTransform mCountDownBg_RectTransform;
    private CanvasRenderer mCountDownBg_CanvasRenderer;
    private Image mCountDownBg_Image;
    private GameObject mCountDown;
    private Transform mCountDownTransform;
    private RectTransform mCountDown_RectTransform;
    private CanvasRenderer mCountDown_CanvasRenderer;
    private Image mCountDown_Image;
    private GameObject mFailText;
    private Transform mFailTextTransform;
    private RectTransform mFailText_RectTransform;
    private CanvasRenderer mFailText_CanvasRenderer;
    private Text mFailText_Text;
    private GameObject mDownPoint;
    private Transform mDownPointTransform;
    private RectTransform mDownPoint_RectTransform;
    private GameObject mButtonRank;
    private Transform mButtonRankTransform;
    private RectTransform mButtonRank_RectTransform;
    private CanvasRenderer mButtonRank_CanvasRenderer;
    private Image mButtonRank_Image;
    private Button mButtonRank_Button;
    private CustomButton mButtonRank_CustomButton;
    private GameObject mRankText;
    private Transform mRankTextTransform;
    private RectTransform mRankText_RectTransform;
    private CanvasRenderer mRankText_CanvasRenderer;
    private Text mRankText_Text;
    private GameObject mAds;
    private Transform mAdsTransform;
    private RectTransform mAds_RectTransform;
    private CanvasRenderer mAds_CanvasRenderer;
    private Image mAds_Image;
    private Button mAds_Button;
    private CustomButton mAds_CustomButton;
    private GameObject mWatchAdRewardGold;
    private Transform mWatchAdRewardGoldTransform;
    private RectTransform mWatchAdRewardGold_RectTransform;
    private CanvasRenderer mWatchAdRewardGold_CanvasRenderer;
    private Image mWatchAdRewardGold_Image;
    private GameObject mWatchAdRewardGem;
    private Transform mWatchAdRewardGemTransform;
    private RectTransform mWatchAdRewardGem_RectTransform;
    private CanvasRenderer mWatchAdRewardGem_CanvasRenderer;
    private Image mWatchAdRewardGem_Image;
    private GameObject mAdRewardRate;
    private Transform mAdRewardRateTransform;
    private RectTransform mAdRewardRate_RectTransform;
    private CanvasRenderer mAdRewardRate_CanvasRenderer;
    private Text mAdRewardRate_Text;
    private GameObject mWatchAdRewardNumber;
    private Transform mWatchAdRewardNumberTransform;
    private RectTransform mWatchAdRewardNumber_RectTransform;
    private CanvasRenderer mWatchAdRewardNumber_CanvasRenderer;
    private Text mWatchAdRewardNumber_Text;
    private GameObject mButtonNext;
    private Transform mButtonNextTransform;
    private RectTransform mButtonNext_RectTransform;
    private CanvasRenderer mButtonNext_CanvasRenderer;
    private Image mButtonNext_Image;
    private Button mButtonNext_Button;
    private CustomButton mButtonNext_CustomButton;
    private GameObject mButtonNextText;
    private Transform mButtonNextTextTransform;
    private RectTransform mButtonNextText_RectTransform;
    private CanvasRenderer mButtonNextText_CanvasRenderer;
    private Text mButtonNextText_Text;
    private GameObject mButtonRevive;
    private Transform mButtonReviveTransform;
    private RectTransform mButtonRevive_RectTransform;
    private CanvasRenderer mButtonRevive_CanvasRenderer;
    private Image mButtonRevive_Image;
    private Button mButtonRevive_Button;
    private CustomButton mButtonRevive_CustomButton;
    private GameObject mReviveText;
    private Transform mReviveTextTransform;
    private RectTransform mReviveText_RectTransform;
    private CanvasRenderer mReviveText_CanvasRenderer;
    private Text mReviveText_Text;
    private GameObject mGameObject;
    private Transform mGameObjectTransform;
    private RectTransform mGameObject_RectTransform;
    private CanvasRenderer mGameObject_CanvasRenderer;
    private Image mGameObject_Image;
    private GameObject mChallengeProgress;
    private Transform mChallengeProgressTransform;
    private RectTransform mChallengeProgress_RectTransform;
    private CanvasRenderer mChallengeProgress_CanvasRenderer;
    private Text mChallengeProgress_Text;
    private GameObject mPlayerRes;
    private Transform mPlayerResTransform;
    private RectTransform mPlayerRes_RectTransform;
    private GameObject mPlayerResGold;
    private Transform mPlayerResGoldTransform;
    private RectTransform mPlayerResGold_RectTransform;
    private CanvasRenderer mPlayerResGold_CanvasRenderer;
    private Image mPlayerResGold_Image;
    private Button mPlayerResGold_Button;
    private GameObject mGoldNumber;
    private Transform mGoldNumberTransform;
    private RectTransform mGoldNumber_RectTransform;
    private CanvasRenderer mGoldNumber_CanvasRenderer;
    private Text mGoldNumber_Text;
    private GameObject mGoldIcon;
    private Transform mGoldIconTransform;
    private RectTransform mGoldIcon_RectTransform;
    private CanvasRenderer mGoldIcon_CanvasRenderer;
    private Image mGoldIcon_Image;
    private GameObject mPlayerResCrystal;
    private Transform mPlayerResCrystalTransform;
    private RectTransform mPlayerResCrystal_RectTransform;
    private CanvasRenderer mPlayerResCrystal_CanvasRenderer;
    private Image mPlayerResCrystal_Image;
    private Button mPlayerResCrystal_Button;
    private GameObject mCrystalNumber;
    private Transform mCrystalNumberTransform;
    private RectTransform mCrystalNumber_RectTransform;
    private CanvasRenderer mCrystalNumber_CanvasRenderer;
    private Text mCrystalNumber_Text;
    private GameObject mCrystalIcon;
    private Transform mCrystalIconTransform;
    private RectTransform mCrystalIcon_RectTransform;
    private CanvasRenderer mCrystalIcon_CanvasRenderer;
    private Image mCrystalIcon_Image;
    private GameObject mResPoint;
    private Transform mResPointTransform;
    private RectTransform mResPoint_RectTransform;
    private GameObject mInBattle;
    private Transform mInBattleTransform;
    private RectTransform mInBattle_RectTransform;
    /// <summary>
    /// Display target of CountDownRecord. That method finds the Text with GetComponent rather than
    /// reading mBloodText_Text, so both reach the same component only if the object carries a
    /// single Text. The Outline beside it is cached separately.
    /// </summary>
    private GameObject mBloodText;
    private Transform mBloodTextTransform;
    private RectTransform mBloodText_RectTransform;
    private CanvasRenderer mBloodText_CanvasRenderer;
    private Text mBloodText_Text;
    private Outline mBloodText_Outline;
    private GameObject mImageKO;
    private Transform mImageKOTransform;
    private RectTransform mImageKO_RectTransform;
    private CanvasRenderer mImageKO_CanvasRenderer;
    private Image mImageKO_Image;
    private GameObject mImageHeadShot;
    private Transform mImageHeadShotTransform;
    private RectTransform mImageHeadShot_RectTransform;
    private CanvasRenderer mImageHeadShot_CanvasRenderer;
    private Image mImageHeadShot_Image;
    private GameObject mImageArrow1;
    private Transform mImageArrow1Transform;
    private RectTransform mImageArrow1_RectTransform;
    private CanvasRenderer mImageArrow1_CanvasRenderer;
    private Image mImageArrow1_Image;
    private Button mImageArrow1_Button;
    private GameObject mImageArrow;
    private Transform mImageArrowTransform;
    private RectTransform mImageArrow_RectTransform;
    private CanvasRenderer mImageArrow_CanvasRenderer;
    private Image mImageArrow_Image;
    private GameObject mImageArrow_1;
    private Transform mImageArrow_1Transform;
    private RectTransform mImageArrow_1_RectTransform;
    private CanvasRenderer mImageArrow_1_CanvasRenderer;
    private Image mImageArrow_1_Image;
    private Animator mImageArrow_1_Animator;
    private GameObject mTextArrow1;
    private Transform mTextArrow1Transform;
    private RectTransform mTextArrow1_RectTransform;
    private CanvasRenderer mTextArrow1_CanvasRenderer;
    private Text mTextArrow1_Text;
    private Outline mTextArrow1_Outline;
    private GameObject mFingerPoint;
    private Transform mFingerPointTransform;
    private RectTransform mFingerPoint_RectTransform;
    private GameObject mFinger;
    private Transform mFingerTransform;
    private RectTransform mFinger_RectTransform;
    private CanvasRenderer mFinger_CanvasRenderer;
    private Image mFinger_Image;
    private Animator mFinger_Animator;
    private GameObject mImageArrow2;
    private Transform mImageArrow2Transform;
    private RectTransform mImageArrow2_RectTransform;
    private CanvasRenderer mImageArrow2_CanvasRenderer;
    private Image mImageArrow2_Image;
    /// <summary>
    /// UGUIEvent components, cached here and on mImageArrow6, sit beside the plain Button fields of
    /// the other arrows. These two arrows therefore receive their input through a different
    /// component type.
    /// </summary>
    private UGUIEvent mImageArrow2_UGUIEvent;
    private GameObject mImage1;
    private Transform mImage1Transform;
    private RectTransform mImage1_RectTransform;
    private CanvasRenderer mImage1_CanvasRenderer;
    private Image mImage1_Image;
    private GameObject mTextArrow2;
    private Transform mTextArrow2Transform;
    private RectTransform mTextArrow2_RectTransform;
    private CanvasRenderer mTextArrow2_CanvasRenderer;
    private Text mTextArrow2_Text;
    private Outline mTextArrow2_Outline;
    private GameObject mFingerDown;
    private Transform mFingerDownTransform;
    private RectTransform mFingerDown_RectTransform;
    private CanvasRenderer mFingerDown_CanvasRenderer;
    private Image mFingerDown_Image;
    private Animator mFingerDown_Animator;
    private GameObject mImageArrow6;
    private Transform mImageArrow6Transform;
    private RectTransform mImageArrow6_RectTransform;
    private CanvasRenderer mImageArrow6_CanvasRenderer;
    private Image mImageArrow6_Image;
    private UGUIEvent mImageArrow6_UGUIEvent;
    private GameObject mTextArrow6;
    private Transform mTextArrow6Transform;
    private RectTransform mTextArrow6_RectTransform;
    private CanvasRenderer mTextArrow6_CanvasRenderer;
    private Text mTextArrow6_Text;
    private Outline mTextArrow6_Outline;
    private GameObject mImageArrow5;
    private Transform mImageArrow5Transform;
    private RectTransform mImageArrow5_RectTransform;
    private CanvasRenderer mImageArrow5_CanvasRenderer;
    private Image mImageArrow5_Image;
    private Button mImageArrow5_Button;
    private GameObject mTextArrow5;
    private Transform mTextArrow5Transform;
    private RectTransform mTextArrow5_RectTransform;
    private CanvasRenderer mTextArrow5_CanvasRenderer;
    private Text mTextArrow5_Text;
    private Outline mTextArrow5_Outline;
    private GameObject mButtonBack;
    private Transform mButtonBackTransform;
    private RectTransform mButtonBack_RectTransform;
    private CanvasRenderer mButtonBack_CanvasRenderer;
    private Image mButtonBack_Image;
    private Button mButtonBack_Button;
    private GameObject mStorageSkill;
    private Transform mStorageSkillTransform;
    private RectTransform mStorageSkill_RectTransform;
    private CanvasRenderer mStorageSkill_CanvasRenderer;
    private GameObject mStorageSkillIconBg;
    private Transform mStorageSkillIconBgTransform;
    private RectTransform mStorageSkillIconBg_RectTransform;
    private CanvasRenderer mStorageSkillIconBg_CanvasRenderer;
    private Image mStorageSkillIconBg_Image;
    private GameObject mStorageSkillIcon1;
    private Transform mStorageSkillIcon1Transform;
    private RectTransform mStorageSkillIcon1_RectTransform;
    private CanvasRenderer mStorageSkillIcon1_CanvasRenderer;
    private Image mStorageSkillIcon1_Image;
    private GameObject mStorageSkillIcon2;
    private Transform mStorageSkillIcon2Transform;
    private RectTransform mStorageSkillIcon2_RectTransform;
    private CanvasRenderer mStorageSkillIcon2_CanvasRenderer;
    private Image mStorageSkillIcon2_Image;
    private GameObject mStorageSkillIcon3;
    private Transform mStorageSkillIcon3Transform;
    private RectTransform mStorageSkillIcon3_RectTransform;
    private CanvasRenderer mStorageSkillIcon3_CanvasRenderer;
    private Image mStorageSkillIcon3_Image;
    private GameObject mStorageSkillI;
    private Transform mStorageSkillITransform;
    private RectTransform mStorageSkillI_RectTransform;
    private CanvasRenderer mStorageSkillI_CanvasRenderer;
    private Image mStorageSkillI_Image;
    private GameObject mStorageSkillIconImage2;
    private Transform mStorageSkillIconImage2Transform;
    private RectTransform mStorageSkillIconImage2_RectTransform;
    private CanvasRenderer mStorageSkillIconImage2_CanvasRenderer;
    private Image mStorageSkillIconImage2_Image;
    /// <summary>
    /// Both storage skill image objects carry a Button, so each can be clicked on its own,
    /// separately from the mStorageSkill parent, which caches no Button.
    /// </summary>
    private Button mStorageSkillIconImage2_Button;
    private GameObject mStorageSkillIconImage;
    private Transform mStorageSkillIconImageTransform;
    private RectTransform mStorageSkillIconImage_RectTransform;
    private CanvasRenderer mStorageSkillIconImage_CanvasRenderer;
    private Image mStorageSkillIconImage_Image;
    private Button mStorageSkillIconImage_Button;
    private GameObject mStorageSkillIconFront;
    private Transform mStorageSkillIconFrontTransform;
    private RectTransform mStorageSkillIconFront_RectTransform;
    private CanvasRenderer mStorageSkillIconFront_CanvasRenderer;
    private Image mStorageSkillIconFront_Image;
    private GameObject mshinning_skill_1;
    private Transform mshinning_skill_1Transform;
    private RectTransform mshinning_skill_1_RectTransform;
    private ParticleSystem mshinning_skill_1_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_1_ParticleSystemRenderer;
    private GameObject mshinning_skill_guangquan;
    private Transform mshinning_skill_guangquanTransform;
    private RectTransform mshinning_skill_guangquan_RectTransform;
    private ParticleSystem mshinning_skill_guangquan_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_guangquan_ParticleSystemRenderer;
    private GameObject mshinning_skill_guangban;
    private Transform mshinning_skill_guangbanTransform;
    private RectTransform mshinning_skill_guangban_RectTransform;
    private ParticleSystem mshinning_skill_guangban_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_guangban_ParticleSystemRenderer;
    private GameObject mshinning_skill_quan;
    private Transform mshinning_skill_quanTransform;
    private RectTransform mshinning_skill_quan_RectTransform;
    private ParticleSystem mshinning_skill_quan_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_quan_ParticleSystemRenderer;
    private GameObject mshinning_skill_idle;
    private Transform mshinning_skill_idleTransform;
    private RectTransform mshinning_skill_idle_RectTransform;
    private ParticleSystem mshinning_skill_idle_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_idle_ParticleSystemRenderer;
    private GameObject mshinning_skill_giow;
    private Transform mshinning_skill_giowTransform;
    private Transform mshinning_skill_giow_Transform;
    private ParticleSystem mshinning_skill_giow_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_giow_ParticleSystemRenderer;
    private GameObject mshinning_skill_2;
    private Transform mshinning_skill_2Transform;
    private RectTransform mshinning_skill_2_RectTransform;
    private ParticleSystem mshinning_skill_2_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_2_ParticleSystemRenderer;
    private GameObject mshinning_skill_3;
    private Transform mshinning_skill_3Transform;
    private RectTransform mshinning_skill_3_RectTransform;
    private ParticleSystem mshinning_skill_3_ParticleSystem;
    private ParticleSystemRenderer mshinning_skill_3_ParticleSystemRenderer;
    private GameObject mStorageSkillLock;
    private Transform mStorageSkillLockTransform;
    private RectTransform mStorageSkillLock_RectTransform;
    private CanvasRenderer mStorageSkillLock_CanvasRenderer;
    private Image mStorageSkillLock_Image;
    private GameObject mKillSkill;
    private Transform mKillSkillTransform;
    private RectTransform mKillSkill_RectTransform;
    private CanvasRenderer mKillSkill_CanvasRenderer;
    /// <summary>
    /// The kill skill object caches a Button and a CanvasRenderer but no Image of its own. Its
    /// visuals come from the icon, energy and front Image fields that follow.
    /// </summary>
    private Button mKillSkill_Button;
    private GameObject mSkillIconBg;
    private Transform mSkillIconBgTransform;
    private RectTransform mSkillIconBg_RectTransform;
    private CanvasRenderer mSkillIconBg_CanvasRenderer;
    private Image mSkillIconBg_Image;
    private GameObject mSkillIconImage;
    private Transform mSkillIconImageTransform;
    private RectTransform mSkillIconImage_RectTransform;
    private CanvasRenderer mSkillIconImage_CanvasRenderer;
    private Image mSkillIconImage_Image;
    private GameObject mEnergyFront;
    private Transform mEnergyFrontTransform;
    private RectTransform mEnergyFront_RectTransform;
    private CanvasRenderer mEnergyFront_CanvasRenderer;
    private Image mEnergyFront_Image;
    private GameObject mSkillIconFront;
    private Transform mSkillIconFrontTransform;
    private RectTransform mSkillIconFront_RectTransform;
    private CanvasRenderer mSkillIconFront_CanvasRenderer;
    private Image mSkillIconFront_Image;
    private GameObject mshinning_KillSkill;
    private Transform mshinning_KillSkillTransform;
    private RectTransform mshinning_KillSkill_RectTransform;
    private ParticleSystem mshinning_KillSkill_ParticleSystem;
    private ParticleSystemRenderer mshinning_KillSkill_ParticleSystemRenderer;
    private GameObject mnuqi;
    private Transform mnuqiTransform;
    private RectTransform mnuqi_RectTransform;
    private ParticleSystem mnuqi_ParticleSystem;
    private ParticleSystemRenderer mnuqi_ParticleSystemRenderer;
    private GameObject mgiow05;
    private Transform mgiow05Transform;
    private Transform mgiow05_Transform;
    private ParticleSystem mgiow05_ParticleSystem;
    private ParticleSystemRenderer mgiow05_ParticleSystemRenderer;
    private GameObject mgiow07;
    private Transform mgiow07Transform;
    private Transform mgiow07_Transform;
    private ParticleSystem mgiow07_ParticleSystem;
    private ParticleSystemRenderer mgiow07_ParticleSystemRenderer;
    private GameObject mshandian01;
    private Transform mshandian01Transform;
    private Transform mshandian01_Transform;
    private ParticleSystem mshandian01_ParticleSystem;
    private ParticleSystemRenderer mshandian01_ParticleSystemRenderer;
    private GameObject mshandian02;
    private Transform mshandian02Transform;
    private Transform mshandian02_Transform;
    private ParticleSystem mshandian02_ParticleSystem;
    private ParticleSystemRenderer mshandian02_ParticleSystemRenderer;
    private GameObject mImageArrow3;
    private Transform mImageArrow3Transform;
    private RectTransform mImageArrow3_RectTransform;
    private CanvasRenderer mImageArrow3_CanvasRenderer;
    private Image mImageArrow3_Image;
    private GameObject mArrow3Point;
    private Transform mArrow3PointTransform;
    private RectTransform mArrow3Point_RectTransform;
    /// <summary>
    /// The only text that Update watches. While it is active in the hierarchy, Update counts its
    /// visible time in Arrow3PressTime and hides it after 0.05 scaled seconds by deactivating it
    /// and setting its Transform scale to zero.
    /// </summary>
    private GameObject mTextArrow3;
    private Transform mTextArrow3Transform;
    private RectTransform mTextArrow3_RectTransform;
    private CanvasRenderer mTextArrow3_CanvasRenderer;
    private Text mTextArrow3_Text;
    private Outline mTextArrow3_Outline;
    private GameObject mImageArrow4;
    private Transform mImageArrow4Transform;
    private RectTransform mImageArrow4_RectTransform;
    private CanvasRenderer mImageArrow4_CanvasRenderer;
    private Image mImageArrow4_Image;
    private Button mImageArrow4_Button;
    private GameObject mTextArrow4;
    private Transform mTextArrow4Transform;
    private RectTransform mTextArrow4_RectTransform;
    private CanvasRenderer mTextArrow4_CanvasRenderer;
    private Text mTextArrow4_Text;
    private Outline mTextArrow4_Outline;
    private GameObject mSkillPoseBg;
    private Transform mSkillPoseBgTransform;
    private RectTransform mSkillPoseBg_RectTransform;
    private CanvasRenderer mSkillPoseBg_CanvasRenderer;
    private Image mSkillPoseBg_Image;
    private GameObject mSkillPoseBlack;
    private Transform mSkillPoseBlackTransform;
    private RectTransform mSkillPoseBlack_RectTransform;
    private CanvasRenderer mSkillPoseBlack_CanvasRenderer;
    private Image mSkillPoseBlack_Image;
    /// <summary>
    /// SkillPoseBlack caches a legacy Animation component, unlike the Animator used on most other
    /// UI groups. The two component types are driven through different APIs.
    /// </summary>
    private Animation mSkillPoseBlack_Animation;
    private GameObject mSkillPose;
    private Transform mSkillPoseTransform;
    private RectTransform mSkillPose_RectTransform;
    private CanvasRenderer mSkillPose_CanvasRenderer;
    private Image mSkillPose_Image;
    private GameObject mBattleProgress;
    private Transform mBattleProgressTransform;
    private RectTransform mBattleProgress_RectTransform;
    private GameObject mTrans;
    private Transform mTransTransform;
    private RectTransform mTrans_RectTransform;
    private GameObject mBattleProgressGroup;
    private Transform mBattleProgressGroupTransform;
    private RectTransform mBattleProgressGroup_RectTransform;
    /// <summary>
    /// The GridLayoutGroup and ContentSizeFitter on the battle progress group arrange its children
    /// in a grid and resize the group to fit them, so adding children changes its size.
    /// </summary>
    private GridLayoutGroup mBattleProgressGroup_GridLayoutGroup;
    private ContentSizeFitter mBattleProgressGroup_ContentSizeFitter;
    private GameObject mBattleCountDown;
    private Transform mBattleCountDownTransform;
    private RectTransform mBattleCountDown_RectTransform;
    private GameObject mBattleCountDownBG;
    private Transform mBattleCountDownBGTransform;
    private RectTransform mBattleCountDownBG_RectTransform;
    private CanvasRenderer mBattleCountDownBG_CanvasRenderer;
    private Image mBattleCountDownBG_Image;
    private GameObject mCountDownTime;
    private Transform mCountDownTimeTransform;
    private RectTransform mCountDownTime_RectTransform;
    private CanvasRenderer mCountDownTime_CanvasRenderer;
    private Text mCountDownTime_Text;
    private Shadow mCountDownTime_Shadow;
    /// <summary>
    /// The 3, 2, 1 and start images are each separate objects with their own Image fields, so
    /// showing a countdown step means switching on the matching object.
    /// </summary>
    private GameObject mCountDown3;
    private Transform mCountDown3Transform;
    private RectTransform mCountDown3_RectTransform;
    private CanvasRenderer mCountDown3_CanvasRenderer;
    private Image mCountDown3_Image;
    private GameObject mCountDown2;
    private Transform mCountDown2Transform;
    private RectTransform mCountDown2_RectTransform;
    private CanvasRenderer mCountDown2_CanvasRenderer;
    private Image mCountDown2_Image;
    private GameObject mCountDown1;
    private Transform mCountDown1Transform;
    private RectTransform mCountDown1_RectTransform;
    private CanvasRenderer mCountDown1_CanvasRenderer;
    private Image mCountDown1_Image;
    private GameObject mCountDownStart;
    private Transform mCountDownStartTransform;
    private RectTransform mCountDownStart_RectTransform;
    private CanvasRenderer mCountDownStart_CanvasRenderer;
    private Image mCountDownStart_Image;
    private GameObject mBattleCrack;
    private Transform mBattleCrackTransform;
    private RectTransform mBattleCrack_RectTransform;
    private GameObject mCrackTitle;
    private Transform mCrackTitleTransform;
    private RectTransform mCrackTitle_RectTransform;
    private CanvasRenderer mCrackTitle_CanvasRenderer;
    private Text mCrackTitle_Text;
    private Shadow mCrackTitle_Shadow;
    private GameObject mCrackNumber;
    private Transform mCrackNumberTransform;
    private RectTransform mCrackNumber_RectTransform;
    private CanvasRenderer mCrackNumber_CanvasRenderer;
    private Text mCrackNumber_Text;
    private Shadow mCrackNumber_Shadow;
    private GameObject mRewardLevel;
    private Transform mRewardLevelTransform;
    private RectTransform mRewardLevel_RectTransform;
    private GameObject mKillStakerPoint;
    private Transform mKillStakerPointTransform;
    private RectTransform mKillStakerPoint_RectTransform;
    private GameObject mtimeup;
    private Transform mtimeupTransform;
    private RectTransform mtimeup_RectTransform;
    private CanvasRenderer mtimeup_CanvasRenderer;
    private Image mtimeup_Image;
    /// <summary>
    /// The challenge show group caches the warning art, the accept and refuse buttons with their
    /// texts, the player and enemy portraits, and the countdown texts. mChallengeCountDownPoint
    /// carries an Animator.
    /// </summary>
    private GameObject mChallengeShow;
    private Transform mChallengeShowTransform;
    private RectTransform mChallengeShow_RectTransform;
    private GameObject mImageBg;
    private Transform mImageBgTransform;
    private RectTransform mImageBg_RectTransform;
    private CanvasRenderer mImageBg_CanvasRenderer;
    private Image mImageBg_Image;
    private GameObject mWarning;
    private Transform mWarningTransform;
    private RectTransform mWarning_RectTransform;
    private CanvasRenderer mWarning_CanvasRenderer;
    private Animator mWarning_Animator;
    private GameObject mWarning_bg;
    private Transform mWarning_bgTransform;
    private RectTransform mWarning_bg_RectTransform;
    private CanvasRenderer mWarning_bg_CanvasRenderer;
    private Image mWarning_bg_Image;
    private GameObject msign1;
    private Transform msign1Transform;
    private RectTransform msign1_RectTransform;
    private CanvasRenderer msign1_CanvasRenderer;
    private Image msign1_Image;
    private GameObject msign2;
    private Transform msign2Transform;
    private RectTransform msign2_RectTransform;
    private CanvasRenderer msign2_CanvasRenderer;
    private Image msign2_Image;
    private GameObject mWarningUp;
    private Transform mWarningUpTransform;
    private RectTransform mWarningUp_RectTransform;
    private CanvasRenderer mWarningUp_CanvasRenderer;
    private Image mWarningUp_Image;
    private GameObject mWarningDown;
    private Transform mWarningDownTransform;
    private RectTransform mWarningDown_RectTransform;
    private CanvasRenderer mWarningDown_CanvasRenderer;
    private Image mWarningDown_Image;
    private GameObject mLineUp_r;
    private Transform mLineUp_rTransform;
    private RectTransform mLineUp_r_RectTransform;
    private CanvasRenderer mLineUp_r_CanvasRenderer;
    private Image mLineUp_r_Image;
    private GameObject mLineDown_r;
    private Transform mLineDown_rTransform;
    private RectTransform mLineDown_r_RectTransform;
    private CanvasRenderer mLineDown_r_CanvasRenderer;
    private Image mLineDown_r_Image;
    private GameObject mLineUp_l;
    private Transform mLineUp_lTransform;
    private RectTransform mLineUp_l_RectTransform;
    private CanvasRenderer mLineUp_l_CanvasRenderer;
    private Image mLineUp_l_Image;
    private GameObject mLineDown_l;
    private Transform mLineDown_lTransform;
    private RectTransform mLineDown_l_RectTransform;
    private CanvasRenderer mLineDown_l_CanvasRenderer;
    private Image mLineDown_l_Image;
    private GameObject mChallengeTitle;
    private Transform mChallengeTitleTransform;
    private RectTransform mChallengeTitle_RectTransform;
    private CanvasRenderer mChallengeTitle_CanvasRenderer;
    private Text mChallengeTitle_Text;
    private GameObject mChallengeCountDownPoint;
    private Transform mChallengeCountDownPointTransform;
    private RectTransform mChallengeCountDownPoint_RectTransform;
    private Animator mChallengeCountDownPoint_Animator;
    private GameObject mChallengeDownPoint;
    private Transform mChallengeDownPointTransform;
    private RectTransform mChallengeDownPoint_RectTransform;
    private GameObject mAcceptChallenge;
    private Transform mAcceptChallengeTransform;
    private RectTransform mAcceptChallenge_RectTransform;
    private CanvasRenderer mAcceptChallenge_CanvasRenderer;
    private Image mAcceptChallenge_Image;
    private Button mAcceptChallenge_Button;
    private GameObject mAcceptChallengeText;
    private Transform mAcceptChallengeTextTransform;
    private RectTransform mAcceptChallengeText_RectTransform;
    private CanvasRenderer mAcceptChallengeText_CanvasRenderer;
    private Text mAcceptChallengeText_Text;
    private GameObject mRefuseChallenge;
    private Transform mRefuseChallengeTransform;
    private RectTransform mRefuseChallenge_RectTransform;
    private CanvasRenderer mRefuseChallenge_CanvasRenderer;
    private Image mRefuseChallenge_Image;
    private Button mRefuseChallenge_Button;
    private GameObject mRefuseChallengeText;
    private Transform mRefuseChallengeTextTransform;
    private RectTransform mRefuseChallengeText_RectTransform;
    private CanvasRenderer mRefuseChallengeText_CanvasRenderer;
    private Text mRefuseChallengeText_Text;
    private GameObject mChallengeCountDownBg;
    private Transform mChallengeCountDownBgTransform;
    private RectTransform mChallengeCountDownBg_RectTransform;
    private CanvasRenderer mChallengeCountDownBg_CanvasRenderer;
    private Image mChallengeCountDownBg_Image;
    private GameObject mChallengePlayerImage;
    private Transform mChallengePlayerImageTransform;
    private RectTransform mChallengePlayerImage_RectTransform;
    private CanvasRenderer mChallengePlayerImage_CanvasRenderer;
    private Image mChallengePlayerImage_Image;
    private GameObject mChallengeEnemyImage;
    private Transform mChallengeEnemyImageTransform;
    private RectTransform mChallengeEnemyImage_RectTransform;
    private CanvasRenderer mChallengeEnemyImage_CanvasRenderer;
    private Image mChallengeEnemyImage_Image;
    private GameObject mChallengeCountDown;
    private Transform mChallengeCountDownTransform;
    private RectTransform mChallengeCountDown_RectTransform;
    private CanvasRenderer mChallengeCountDown_CanvasRenderer;
    private Image mChallengeCountDown_Image;
    private GameObject mChallengeCountDownTextBefore;
    private Transform mChallengeCountDownTextBeforeTransform;
    private RectTransform mChallengeCountDownTextBefore_RectTransform;
    private CanvasRenderer mChallengeCountDownTextBefore_CanvasRenderer;
    private Text mChallengeCountDownTextBefore_Text;
    private GameObject mChallengeCountDownText;
    private Transform mChallengeCountDownTextTransform;
    private RectTransform mChallengeCountDownText_RectTransform;
    private CanvasRenderer mChallengeCountDownText_CanvasRenderer;
    private Text mChallengeCountDownText_Text;
    private GameObject mChallengeDes;
    private Transform mChallengeDesTransform;
    private RectTransform mChallengeDes_RectTransform;
    private CanvasRenderer mChallengeDes_CanvasRenderer;
    private Text mChallengeDes_Text;
    private GameObject mChallengeResNum;
    private Transform mChallengeResNumTransform;
    private RectTransform mChallengeResNum_RectTransform;
    private CanvasRenderer mChallengeResNum_CanvasRenderer;
    private Text mChallengeResNum_Text;
    private GameObject mChallengeBattleShow;
    private Transform mChallengeBattleShowTransform;
    private RectTransform mChallengeBattleShow_RectTransform;
    private Animator mChallengeBattleShow_Animator;
    private GameObject mChallengePlayerBg;
    private Transform mChallengePlayerBgTransform;
    private RectTransform mChallengePlayerBg_RectTransform;
    private CanvasRenderer mChallengePlayerBg_CanvasRenderer;
    private Image mChallengePlayerBg_Image;
    /// <summary>
    /// Both challenge portrait backgrounds, the player's here and the enemy's at mChallengeEnemyBg,
    /// use legacy Animation components.
    /// </summary>
    private Animation mChallengePlayerBg_Animation;
    private GameObject mChallengePlayer;
    private Transform mChallengePlayerTransform;
    private RectTransform mChallengePlayer_RectTransform;
    private CanvasRenderer mChallengePlayer_CanvasRenderer;
    private Image mChallengePlayer_Image;
    private GameObject mChallengeEnemyBg;
    private Transform mChallengeEnemyBgTransform;
    private RectTransform mChallengeEnemyBg_RectTransform;
    private CanvasRenderer mChallengeEnemyBg_CanvasRenderer;
    private Image mChallengeEnemyBg_Image;
    private Animation mChallengeEnemyBg_Animation;
    private GameObject mChallengeEnemy;
    private Transform mChallengeEnemyTransform;
    private RectTransform mChallengeEnemy_RectTransform;
    private CanvasRenderer mChallengeEnemy_CanvasRenderer;
    private Image mChallengeEnemy_Image;
    private GameObject mVS;
    private Transform mVSTransform;
    private RectTransform mVS_RectTransform;
    private CanvasRenderer mVS_CanvasRenderer;
    private Image mVS_Image;
    private GameObject mTipsPoint;
    private Transform mTipsPointTransform;
    private RectTransform mTipsPoint_RectTransform;
    private GameObject mFlashWhite;
    private Transform mFlashWhiteTransform;
    private RectTransform mFlashWhite_RectTransform;
    private CanvasRenderer mFlashWhite_CanvasRenderer;
    private Image mFlashWhite_Image;
    /// <summary>
    /// A second camera is cached separately from mMainCamera. Each has its own Camera component
    /// field.
    /// </summary>
    private GameObject mCanvasCamera;
    private Transform mCanvasCameraTransform;
    private Transform mCanvasCamera_Transform;
    private Camera mCanvasCamera_Camera;
    private GameObject mEventSystem;
    private Transform mEventSystemTransform;
    private Transform mEventSystem_Transform;
    /// <summary>
    /// The EventSystem and its StandaloneInputModule are written with their full namespace because
    /// this file has no using directive for UnityEngine.EventSystems. The two together route input
    /// to the GraphicRaycaster on the canvas.
    /// </summary>
    private UnityEngine.EventSystems.EventSystem mEventSystem_EventSystem;
    private UnityEngine.EventSystems.StandaloneInputModule mEventSystem_StandaloneInputModule;
}
