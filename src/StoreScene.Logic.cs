/*
 * Runs the store and lobby screen that opens between battles. Named child objects are found once
 * and cached in lazy properties. Awake builds two copies of each fighter model and pages the roles
 * eight to a page. It then fills every label from PlayerData and the config tables, wires the
 * buttons, and applies the level-3 tutorial lock. Each handler changes PlayerData first and then
 * redraws through RefreshRoleData, UpdateUpgradeInfo, UpdateCombat or UpdateRankInfo. Popups and
 * ad callbacks pass choices to their buttons through shared fields such as CurrentPage,
 * CurrentFighterID, UISkillId, UIFighterId and IsCrystal.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class StoreScene : SceneBase
{
	/// <summary>
	/// Fetches the Text component of ccRankResNum on first read and caches it. The == null test
	/// uses Unity's overloaded equality, so a destroyed component also counts as empty and is
	/// fetched again.
	/// </summary>
	public UnityEngine.UI.Text ccRankResNum_Text
	{
		get
		{
			if ( this.mRankResNum_Text == null )
				this.mRankResNum_Text = this.ccRankResNum.GetComponent<UnityEngine.UI.Text>();
			return this.mRankResNum_Text;
		}
	}

	/// <summary>
	/// The `!` test uses UnityEngine.Object's bool conversion, which is false both for null and for
	/// a destroyed object. The child is searched by name under this scene object. If the search
	/// yields nothing, the field stays empty and the next read searches again. The GameObject
	/// properties below cache their lookups the same way.
	/// </summary>
	public UnityEngine.GameObject ccResIcon
	{
		get
		{
			if ( !this.mResIcon )
				this.mResIcon = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ResIcon");
			return this.mResIcon;
		}
	}

	/// <summary>
	/// Goes through ccResIcon, so the first read of any component property also triggers that
	/// object's name search.
	/// </summary>
	public UnityEngine.Transform ccResIconTransform
	{
		get
		{
			if ( !this.mResIconTransform )
				this.mResIconTransform = this.ccResIcon.transform;
			return this.mResIconTransform;
		}
	}

	public UnityEngine.RectTransform ccResIcon_RectTransform
	{
		get
		{
			if ( this.mResIcon_RectTransform == null )
				this.mResIcon_RectTransform = this.ccResIcon.GetComponent<UnityEngine.RectTransform>();
			return this.mResIcon_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccResIcon_CanvasRenderer
	{
		get
		{
			if ( this.mResIcon_CanvasRenderer == null )
				this.mResIcon_CanvasRenderer = this.ccResIcon.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mResIcon_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Image ccResIcon_Image
	{
		get
		{
			if ( this.mResIcon_Image == null )
				this.mResIcon_Image = this.ccResIcon.GetComponent<UnityEngine.UI.Image>();
			return this.mResIcon_Image;
		}
	}

	public UnityEngine.GameObject ccRankGet
	{
		get
		{
			if ( !this.mRankGet )
				this.mRankGet = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankGet");
			return this.mRankGet;
		}
	}

	public UnityEngine.Transform ccRankGetTransform
	{
		get
		{
			if ( !this.mRankGetTransform )
				this.mRankGetTransform = this.ccRankGet.transform;
			return this.mRankGetTransform;
		}
	}

	public UnityEngine.RectTransform ccRankGet_RectTransform
	{
		get
		{
			if ( this.mRankGet_RectTransform == null )
				this.mRankGet_RectTransform = this.ccRankGet.GetComponent<UnityEngine.RectTransform>();
			return this.mRankGet_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccRankGet_CanvasRenderer
	{
		get
		{
			if ( this.mRankGet_CanvasRenderer == null )
				this.mRankGet_CanvasRenderer = this.ccRankGet.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mRankGet_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Image ccRankGet_Image
	{
		get
		{
			if ( this.mRankGet_Image == null )
				this.mRankGet_Image = this.ccRankGet.GetComponent<UnityEngine.UI.Image>();
			return this.mRankGet_Image;
		}
	}

	public UnityEngine.UI.Button ccRankGet_Button
	{
		get
		{
			if ( this.mRankGet_Button == null )
				this.mRankGet_Button = this.ccRankGet.GetComponent<UnityEngine.UI.Button>();
			return this.mRankGet_Button;
		}
	}

	public UITweenMotion ccRankGet_UITweenMotion
	{
		get
		{
			if ( this.mRankGet_UITweenMotion == null )
				this.mRankGet_UITweenMotion = this.ccRankGet.GetComponent<UITweenMotion>();
			return this.mRankGet_UITweenMotion;
		}
	}

	public UnityEngine.GameObject ccRankGetText
	{
		get
		{
			if ( !this.mRankGetText )
				this.mRankGetText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankGetText");
			return this.mRankGetText;
		}
	}

	public UnityEngine.Transform ccRankGetTextTransform
	{
		get
		{
			if ( !this.mRankGetTextTransform )
				this.mRankGetTextTransform = this.ccRankGetText.transform;
			return this.mRankGetTextTransform;
		}
	}

	public UnityEngine.RectTransform ccRankGetText_RectTransform
	{
		get
		{
			if ( this.mRankGetText_RectTransform == null )
				this.mRankGetText_RectTransform = this.ccRankGetText.GetComponent<UnityEngine.RectTransform>();
			return this.mRankGetText_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccRankGetText_CanvasRenderer
	{
		get
		{
			if ( this.mRankGetText_CanvasRenderer == null )
				this.mRankGetText_CanvasRenderer = this.ccRankGetText.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mRankGetText_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccRankGetText_Text
	{
		get
		{
			if ( this.mRankGetText_Text == null )
				this.mRankGetText_Text = this.ccRankGetText.GetComponent<UnityEngine.UI.Text>();
			return this.mRankGetText_Text;
		}
	}

	public UnityEngine.GameObject ccRankGetGray
	{
		get
		{
			if ( !this.mRankGetGray )
				this.mRankGetGray = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankGetGray");
			return this.mRankGetGray;
		}
	}

	public UnityEngine.Transform ccRankGetGrayTransform
	{
		get
		{
			if ( !this.mRankGetGrayTransform )
				this.mRankGetGrayTransform = this.ccRankGetGray.transform;
			return this.mRankGetGrayTransform;
		}
	}

	public UnityEngine.RectTransform ccRankGetGray_RectTransform
	{
		get
		{
			if ( this.mRankGetGray_RectTransform == null )
				this.mRankGetGray_RectTransform = this.ccRankGetGray.GetComponent<UnityEngine.RectTransform>();
			return this.mRankGetGray_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccRankGetGray_CanvasRenderer
	{
		get
		{
			if ( this.mRankGetGray_CanvasRenderer == null )
				this.mRankGetGray_CanvasRenderer = this.ccRankGetGray.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mRankGetGray_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Image ccRankGetGray_Image
	{
		get
		{
			if ( this.mRankGetGray_Image == null )
				this.mRankGetGray_Image = this.ccRankGetGray.GetComponent<UnityEngine.UI.Image>();
			return this.mRankGetGray_Image;
		}
	}

	public UnityEngine.GameObject ccRankGetGrayText
	{
		get
		{
			if ( !this.mRankGetGrayText )
				this.mRankGetGrayText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankGetGrayText");
			return this.mRankGetGrayText;
		}
	}

	public UnityEngine.Transform ccRankGetGrayTextTransform
	{
		get
		{
			if ( !this.mRankGetGrayTextTransform )
				this.mRankGetGrayTextTransform = this.ccRankGetGrayText.transform;
			return this.mRankGetGrayTextTransform;
		}
	}

	public UnityEngine.RectTransform ccRankGetGrayText_RectTransform
	{
		get
		{
			if ( this.mRankGetGrayText_RectTransform == null )
				this.mRankGetGrayText_RectTransform = this.ccRankGetGrayText.GetComponent<UnityEngine.RectTransform>();
			return this.mRankGetGrayText_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccRankGetGrayText_CanvasRenderer
	{
		get
		{
			if ( this.mRankGetGrayText_CanvasRenderer == null )
				this.mRankGetGrayText_CanvasRenderer = this.ccRankGetGrayText.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mRankGetGrayText_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccRankGetGrayText_Text
	{
		get
		{
			if ( this.mRankGetGrayText_Text == null )
				this.mRankGetGrayText_Text = this.ccRankGetGrayText.GetComponent<UnityEngine.UI.Text>();
			return this.mRankGetGrayText_Text;
		}
	}

	public UnityEngine.GameObject ccRankDes
	{
		get
		{
			if ( !this.mRankDes )
				this.mRankDes = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankDes");
			return this.mRankDes;
		}
	}

	public UnityEngine.Transform ccRankDesTransform
	{
		get
		{
			if ( !this.mRankDesTransform )
				this.mRankDesTransform = this.ccRankDes.transform;
			return this.mRankDesTransform;
		}
	}

	public UnityEngine.RectTransform ccRankDes_RectTransform
	{
		get
		{
			if ( this.mRankDes_RectTransform == null )
				this.mRankDes_RectTransform = this.ccRankDes.GetComponent<UnityEngine.RectTransform>();
			return this.mRankDes_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccRankDes_CanvasRenderer
	{
		get
		{
			if ( this.mRankDes_CanvasRenderer == null )
				this.mRankDes_CanvasRenderer = this.ccRankDes.GetComponent<UnityEngine.CanvasRenderer>();
			return this.mRankDes_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccRankDes_Text
	{
		get
		{
			if ( this.mRankDes_Text == null )
				this.mRankDes_Text = this.ccRankDes.GetComponent<UnityEngine.UI.Text>();
			return this.mRankDes_Text;
		}
	}

	public UnityEngine.GameObject ccTipsPoint
	{
		get
		{
			if ( !this.mTipsPoint )
				this.mTipsPoint = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TipsPoint");
			return this.mTipsPoint;
		}
	}

	public UnityEngine.Transform ccTipsPointTransform
	{
		get
		{
			if ( !this.mTipsPointTransform )
				this.mTipsPointTransform = this.ccTipsPoint.transform;
			return this.mTipsPointTransform;
		}
	}

	public UnityEngine.RectTransform ccTipsPoint_RectTransform
	{
		get
		{
			if ( this.mTipsPoint_RectTransform == null )
				this.mTipsPoint_RectTransform = this.ccTipsPoint.GetComponent<UnityEngine.RectTransform>();
			return this.mTipsPoint_RectTransform;
		}
	}

	public UnityEngine.GameObject ccCanvasCamera
	{
		get
		{
			if ( !this.mCanvasCamera )
				this.mCanvasCamera = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CanvasCamera");
			return this.mCanvasCamera;
		}
	}

	public UnityEngine.Transform ccCanvasCameraTransform
	{
		get
		{
			if ( !this.mCanvasCameraTransform )
				this.mCanvasCameraTransform = this.ccCanvasCamera.transform;
			return this.mCanvasCameraTransform;
		}
	}

	/// <summary>
	/// Reads the Transform through GetComponent, so it returns the same object as
	/// ccCanvasCameraTransform and is cached in a separate field.
	/// </summary>
	public UnityEngine.Transform ccCanvasCamera_Transform
	{
		get
		{
			if ( this.mCanvasCamera_Transform == null )
				this.mCanvasCamera_Transform = this.ccCanvasCamera.GetComponent<UnityEngine.Transform>();
			return this.mCanvasCamera_Transform;
		}
	}

	/// <summary>
	/// The Camera component on the child named "CanvasCamera", cached after the first read.
	/// </summary>
	public UnityEngine.Camera ccCanvasCamera_Camera
	{
		get
		{
			if ( this.mCanvasCamera_Camera == null )
				this.mCanvasCamera_Camera = this.ccCanvasCamera.GetComponent<UnityEngine.Camera>();
			return this.mCanvasCamera_Camera;
		}
	}

	public UnityEngine.GameObject ccEventSystem
	{
		get
		{
			if ( !this.mEventSystem )
				this.mEventSystem = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "EventSystem");
			return this.mEventSystem;
		}
	}

	public UnityEngine.Transform ccEventSystemTransform
	{
		get
		{
			if ( !this.mEventSystemTransform )
				this.mEventSystemTransform = this.ccEventSystem.transform;
			return this.mEventSystemTransform;
		}
	}

	public UnityEngine.Transform ccEventSystem_Transform
	{
		get
		{
			if ( this.mEventSystem_Transform == null )
				this.mEventSystem_Transform = this.ccEventSystem.GetComponent<UnityEngine.Transform>();
			return this.mEventSystem_Transform;
		}
	}

	/// <summary>
	/// The EventSystem component on the child named "EventSystem", fetched lazily like the others.
	/// </summary>
	public UnityEngine.EventSystems.EventSystem ccEventSystem_EventSystem
	{
		get
		{
			if ( this.mEventSystem_EventSystem == null )
				this.mEventSystem_EventSystem = this.ccEventSystem.GetComponent<UnityEngine.EventSystems.EventSystem>();
			return this.mEventSystem_EventSystem;
		}
	}

	/// <summary>
	/// Cached StandaloneInputModule from the same EventSystem child.
	/// </summary>
	public UnityEngine.EventSystems.StandaloneInputModule ccEventSystem_StandaloneInputModule
	{
		get
		{
			if ( this.mEventSystem_StandaloneInputModule == null )
				this.mEventSystem_StandaloneInputModule = this.ccEventSystem.GetComponent<UnityEngine.EventSystems.StandaloneInputModule>();
			return this.mEventSystem_StandaloneInputModule;
		}
	}

	/// <summary>
	/// Builds the whole screen. Each step reads state that the earlier steps filled in, so the
	/// order of calls matters.
	/// </summary>
	protected override void Awake()
	{
		// ConfigManager is reset before base.Awake runs, so the base setup and every template read
		// below start from a fresh configuration.
		ConfigManager.Reset();

		base.Awake();

		// Only the first StoreScene sets Instance; a later one keeps the existing reference.
		if (Instance == null)
		{
			Instance = this;
		}

		SampleSound2D.PlayBackground("1001", 1f, 1f);

		// Init fills these with Dictionary.Add, which throws on a duplicate key, so both must
		// start empty.
		FightersFigherId_ObjDic.Clear();
		FighersObjList.Clear();

		// Init must come before RefreshRoleData, which toggles the models Init stores.
		// InitRolesInfo must come before InitPageObj, which creates one page point for each page
		// InitRolesInfo built.
		Init();

		InitRolesInfo();

		InitPageObj();

		UpdateLocalizeText();

		UpdateProgress();

		// Passing false skips the upgrade effect on first display.
		RefreshRoleData(false);

		// A zero time writes the gold and crystal labels directly. Later tweened updates int.Parse
		// these labels, so this first write gives them an integer to start from.
		UpdateRes(0.0f);

		UpdateUpgradeInfo();

		// Same as the resource labels: writes the combat value outright so later one-second tweens
		// can parse it.
		UpdateCombat(0.0f);

		UpdateRankInfo();

		ccButtonSetting_Button.onClick.AddListener(OnClickOpenSetting);
		ccButtonPlayerChoose_Button.onClick.AddListener(OnClickOpenChooseInfo);
		ccButtonPlayerUpgrade_Button.onClick.AddListener(OnClickOpenUpgradeInfo);
		ccButtonPlayerRank_Button.onClick.AddListener(OnClickRankInfo);

		ccStartButton_Button.onClick.AddListener(OnClickStart);
		ccButtonBack_Button.onClick.AddListener(OnClickBack);

		ccRankButtonBack_Button.onClick.AddListener(OnClickRankBack);
		ccRankGet_Button.onClick.AddListener(OnClickRewardGet);

		ccJumpUpgradeOrChoose_Button.onClick.AddListener(OnClickJumpToChooseOrUpgrade);

		ccItem1ButtonGreen_Button.onClick.AddListener(OnClickUpgrade1);
		ccItem2ButtonGreen_Button.onClick.AddListener(OnClickUpgrade2);
		ccItem3ButtonGreen_Button.onClick.AddListener(OnClickUpgrade3);
		ccItem4ButtonGreen_Button.onClick.AddListener(OnClickUpgrade4);
		ccItem5ButtonGreen_Button.onClick.AddListener(OnClickUpgrade5);

		ccItem1Icon_Button.onClick.AddListener(OnClickItem1Icon1);
		ccItem2Icon_Button.onClick.AddListener(OnClickItem1Icon2);
		ccItem3Icon_Button.onClick.AddListener(OnClickItem1Icon3);
		ccItem4Icon_Button.onClick.AddListener(OnClickItem1Icon4);
		ccItem5Icon_Button.onClick.AddListener(OnClickItem1Icon5);

		ccSkillIcon1_Button.onClick.AddListener(OnClickSkillIcon1);
		ccSkillIcon2_Button.onClick.AddListener(OnClickSkillIcon2);
		ccSkillIcon3_Button.onClick.AddListener(OnClickSkillIcon3);
		ccSkillIcon4_Button.onClick.AddListener(OnClickSkillIcon4);
		ccSkillIcon5_Button.onClick.AddListener(OnClickSkillIcon5);

		ccPopOutWindowBack_Button.onClick.AddListener(OnClickCloseSkillPop);
		ccPopOutPlayerWindowBack_Button.onClick.AddListener(OnClickCloseRolePop);

		ccPopoutBuyCrystal_Button.onClick.AddListener(OnClickResBuySkill);
		ccPopoutAds_Button.onClick.AddListener(OnClickAdsBuySkill);
		ccPopoutEquipment_Button.onClick.AddListener(OnClickEquipSkill);

		ccPopoutPlayerBuyCrystal_Button.onClick.AddListener(OnClickResBuyRole);
		ccPopoutPlayerAds_Button.onClick.AddListener(OnClickAdsBuyRole);

		ccBuyCrystalGoldBack_Button.onClick.AddListener(OnClickCloseAdsBuyRes);
		ccBuyCrystalGoldAds_Button.onClick.AddListener(OnClickWatchAdBuyRes);
		// The gold and crystal bars share one popup; the lambda's flag chooses which resource it
		// offers.
		ccPlayerResGold_Button.onClick.AddListener(() => OpenAdsBuyRes(false));
		ccPlayerResCrystal_Button.onClick.AddListener(() => OpenAdsBuyRes(true));

		ccRecommondSkillButton_Button.onClick.AddListener(OnClickRecommondSkill);
		ccRecommondSkillNo_Button.onClick.AddListener(OnClickRecommondNo);
		ccRecommondSkillButtonGet_Button.onClick.AddListener(OnClickResommondGet);

		ccPlayerChooseText_Text.text = StringTemplate.Tem("@2017").text;
		ccPlayerUpgradeText_Text.text = StringTemplate.Tem("@2018").text;
		ccStartText_Text.text = StringTemplate.Tem("@2016").text;

		// The settings panel gets its UISetting behaviour at runtime.
		ccSetting.AddComponent<UISetting>();

		CurrentScene = EnumUISceneType.Main;

		// On levels 1 and 2 the choose and upgrade entries are hidden; from level 3 on both show.
		if (PlayerData.Instance.GetLevelNum() == 2 || PlayerData.Instance.GetLevelNum() == 1)
		{
			ccPlayerChoose.SetActive(false);
			ccPlayerUpgrade.SetActive(false);
		}
		else
		{
			ccPlayerChoose.SetActive(true);
			ccPlayerUpgrade.SetActive(true);
		}

		// Level-3 tutorial. While the guide is unfinished, Awake disables both the Button and its
		// CustomButton on the listed controls. The upgrade entry and row 1's green button stay
		// live, so the only path is upgrade, then row 1. Upgrade re-enables the rest.
		if (PlayerData.Instance.GetLevelNum() == 3)
		{
			if (PlayerData.Instance.IsGuideLevel3() == false)
			{
				ccButtonSetting_Button.enabled = false;
				ccButtonSetting_CustomButton.enabled = false;

				ccButtonPlayerChoose_Button.enabled = false;
				ccButtonPlayerChoose_CustomButton.enabled = false;

				ccStartButton_Button.enabled = false;
				ccStartButton_CustomButton.enabled = false;

				ccButtonBack_Button.enabled = false;
				ccButtonBack_CustomButton.enabled = false;

				ccJumpUpgradeOrChoose_Button.enabled = false;
				ccJumpUpgradeOrChoose_CustomButton.enabled = false;

				ccItem2ButtonGreen_Button.enabled = false;
				ccItem2ButtonGreen_CustomButton.enabled = false;
				ccItem3ButtonGreen_Button.enabled = false;
				ccItem3ButtonGreen_CustomButton.enabled = false;
				ccItem4ButtonGreen_Button.enabled = false;
				ccItem4ButtonGreen_CustomButton.enabled = false;
				ccItem5ButtonGreen_Button.enabled = false;
				ccItem5ButtonGreen_CustomButton.enabled = false;

				ccItem1Icon_Button.enabled = false;
				ccItem2Icon_Button.enabled = false;
				ccItem3Icon_Button.enabled = false;
				ccItem4Icon_Button.enabled = false;
				ccItem5Icon_Button.enabled = false;

				// The finger hint points at the upgrade entry; OnClickOpenUpgradeInfo then moves
				// it to the first row.
				ccButtonPlayerUpgradeClickFinger.SetActive(true);
			}
			else
			{
				// When the guide was already done on entering level 3, the guide value 3 is stored
				// again.
				PlayerData.Instance.SetGuideLevel3(3);
			}
		}

		// The recommendation panel appears only when both a role ID and a skill ID are set; an
		// empty string on either side suppresses it.
		if (GameManager.Instance.RecommendRoleId != "" && GameManager.Instance.RecommendSkillId != "")
		{
			ccRecommondSkill.SetActive(true);
			InitRecommendSkill(GameManager.Instance.RecommendPlayed);
		}

		// The rank entry opens at the level in the RankButtonOpenLevel config entry. int.Parse
		// throws if that Para is not a whole number.
		if (PlayerData.Instance.GetLevelNum() >= int.Parse(CommonTemplate.Tem("RankButtonOpenLevel").Para))
		{
			ccPlayerRank.SetActive(true);
		}
		else
		{
			ccPlayerRank.SetActive(false);
		}

		// One-shot request: the rank panel opens once and the flag is cleared so the next Awake
		// does not open it again.
		if (GameManager.Instance.NeedOpenRank == true)
		{
			ccRank.SetActive(true);
			GameManager.Instance.NeedOpenRank = false;
		}
	}

	/// <summary>
	/// Subscribes the touch handlers: a swipe on the screen pages the role grid, and a drag on the
	/// move point rotates the shown fighter.
	/// </summary>
	protected override void Start()
	{
		base.Start();

		ScreenEvent.onPointerDown += OnScreenTouchBegin;
		ScreenEvent.onDrag += OnScreenDrag;
		ScreenEvent.onPointerUp += OnScreenTouchEnd;

		ccMovePointEvent_UGUIEvent.onPointerDown += OnMovePointTouchBegin;
		ccMovePointEvent_UGUIEvent.onDrag += OnMovePointDrag;
		ccMovePointEvent_UGUIEvent.onPointerUp += OnMovePointTouchEnd;
	}

	/// <summary>
	/// Overrides Update without calling base.Update, so the base class's per-frame work does not
	/// run for this scene.
	/// </summary>
	protected override void Update()
	{
	}

	/// <summary>
	/// Builds two models for every fighter template. Pass 0 puts the lobby display under
	/// ccFighterPointTransform and stores it in FightersFigherId_ObjDic and FighersObjList. Pass 1
	/// puts the popup copy under ccShowPoint3rdTransform and stores it in Show3rd_ObjDic. Both
	/// start inactive, and only the player's current fighter is then shown.
	/// </summary>
	public void Init()
	{
		for (int pass = 0; pass < 2; pass++)
		{
			foreach (KeyValuePair<string, FighterTemplate> item in FighterTemplate.Dic())
			{
				FighterTemplate fighter = FighterTemplate.Tem(item.Key);

				Transform parent = ccFighterPointTransform;
				if (pass == 1)
				{
					parent = ccShowPoint3rdTransform;
				}

				// The model path is SkillStorage1.Model with its last character replaced by
				// "show", so a Model of "abc1" loads "abcshow". An empty Model makes Substring
				// throw.
				GameObject fighterModel = YHUtils.Instantiate(fighter.SkillStorage1.Model.Substring(0, fighter.SkillStorage1.Model.Length - 1) + "show", parent);

				// This sets the world position, not the local one, right after parenting.
				fighterModel.transform.position = Vector3.zero;
				fighterModel.name = "Fighter";

				fighterModel.SetActive(false);

				if (pass == 0)
				{
					FightersFigherId_ObjDic.Add(item.Key, fighterModel);
					FighersObjList.Add(fighterModel);
				}
				else
				{
					// Layer 5 is Unity's built-in UI layer; it is assigned to the transforms
					// GetComponentsInChildren returns for the popup copy.
					Transform[] children = fighterModel.GetComponentsInChildren<Transform>();
					for (int j = 0; j < children.Length; j++)
					{
						children[j].gameObject.layer = 5;
					}
					Show3rd_ObjDic.Add(item.Key, fighterModel);
				}
			}
		}

		// Throws KeyNotFoundException if the saved fighter ID is not a key of
		// FighterTemplate.Dic().
		FightersFigherId_ObjDic[PlayerData.Instance.GetFighterId()].SetActive(true);
		CurrentFighterID = PlayerData.Instance.GetFighterId();
	}

	/// <summary>
	/// Splits the fighters into pages of eight, keeping the dictionary's enumeration order. Pages
	/// and slots both count from 1.
	/// </summary>
	public void InitRolesInfo()
	{
		PageInfoDic.Clear();

		List<FighterTemplate> fighterList = new List<FighterTemplate>();

		foreach (KeyValuePair<string, FighterTemplate> item in FighterTemplate.Dic())
		{
			FighterTemplate fighter = FighterTemplate.Tem(item.Key);
			fighterList.Add(fighter);
		}

		for (int ii = 0; ii < fighterList.Count; ii++)
		{
			// Index 7 lands on page 1 slot 8, and index 9 on page 2 slot 2.
			int pageIndex = ii / 8 + 1;
			int slot = ii % 8 + 1;

			if (PageInfoDic.ContainsKey(pageIndex))
			{
				PageInfoDic[pageIndex].RolePageDic.Add(slot, fighterList[ii]);
			}
			else
			{
				RolePageInfo pageInfo = new RolePageInfo();
				pageInfo.PageIndex = pageIndex;
				pageInfo.RolePageDic.Add(slot, fighterList[ii]);
				PageInfoDic.Add(pageIndex, pageInfo);
			}
		}

		// With eight fighters or fewer everything fits on one page, so ForbidUguiEvent makes
		// OnScreenTouchEnd ignore swipes.
		if (fighterList.Count <= 8)
		{
			ForbidUguiEvent = true;
		}
		else
		{
			ForbidUguiEvent = false;
		}

		CurrentPage = 1;
	}

	/// <summary>
	/// Clones the hidden PointModel once per page as its siblings, keyed 1 through
	/// PageInfoDic.Count to match the page numbers.
	/// </summary>
	public void InitPageObj()
	{
		PointModel.SetActive(false);

		for (int ii = 0; ii < PageInfoDic.Count; ii++)
		{
			GameObject point = Instantiate(PointModel);
			PagePoint pagePoint = point.GetComponent<PagePoint>();
			point.transform.SetParent(PointModel.transform.parent);
			// SetParent keeps the world transform by default, which can alter the local scale, so
			// the scale is reset to one.
			point.transform.localScale = Vector3.one;
			point.SetActive(true);
			PagePointDic.Add(ii + 1, pagePoint);
		}
	}

	/// <summary>
	/// Fighter ID to its lobby display model from Init pass 0. RefreshRoleData and the rotation
	/// drag read it.
	/// </summary>
	public Dictionary<string, GameObject> FightersFigherId_ObjDic = new Dictionary<string, GameObject>();
	/// <summary>
	/// The same lobby models as FightersFigherId_ObjDic, in creation order.
	/// </summary>
	public List<GameObject> FighersObjList = new List<GameObject>();
	/// <summary>
	/// Fighter ID to its layer-5 popup copy from Init pass 1. OnClickRole shows only the tapped
	/// fighter's copy.
	/// </summary>
	public Dictionary<string, GameObject> Show3rd_ObjDic = new Dictionary<string, GameObject>();
	/// <summary>
	/// Page number, from 1, to the fighters on that page, keyed by slot 1 to 8.
	/// </summary>
	public Dictionary<int, RolePageInfo> PageInfoDic = new Dictionary<int, RolePageInfo>();
	/// <summary>
	/// Page number to its indicator dot; RefreshRoleData selects the dot of CurrentPage.
	/// </summary>
	public Dictionary<int, PagePoint> PagePointDic = new Dictionary<int, PagePoint>();
	/// <summary>
	/// 1-based page shown in the role grid. OnScreenTouchEnd keeps it between 1 and
	/// PageInfoDic.Count.
	/// </summary>
	public int CurrentPage;

	#region 显示
	/// <summary>
	/// Gold and crystal labels from PlayerData, tweened over changeTime when it is above 0.
	/// </summary>
	public void UpdateRes(float changeTime)
	{
		int targetGold = PlayerData.Instance.GetGoldNumber();
		int targetCrystal = PlayerData.Instance.GetCrystalNumber();
		if (changeTime > 0)
		{
			// Tweening starts from the number the label shows now, so the label must hold a plain
			// integer or int.Parse throws.
			int tempGold = int.Parse(ccGoldNumber_Text.text);
			// DOTween.To moves the captured int from its start to the target over changeTime
			// seconds, and OnUpdate rewrites the label at each step. A label of 100 and a target
			// of 160 with changeTime 1 counts up to 160 over one second.
			DOTween.To(() => tempGold, (a) => tempGold = a, targetGold, changeTime).OnUpdate(() =>
			{
				ccGoldNumber_Text.text = "" + tempGold;
			});
			int tempCrystal = int.Parse(ccCrystalNumber_Text.text);
			DOTween.To(() => tempCrystal, (a) => tempCrystal = a, targetCrystal, changeTime).OnUpdate(() =>
			{
				ccCrystalNumber_Text.text = "" + tempCrystal;
			});
		}
		else
		{
			// A changeTime of zero or less skips the tween and writes the target values at once.
			ccGoldNumber_Text.text = "" + targetGold;
			ccCrystalNumber_Text.text = "" + targetCrystal;
		}
	}

	private void UpdateLocalizeText()
	{
		ccJumpUpgradeText_Text.text = StringTemplate.Tem("@2018").text;
		ccJumpChooseText_Text.text = StringTemplate.Tem("@2017").text;
		ccPopoutEquipmentText_Text.text = StringTemplate.Tem("@2107").text;
	}

	/// <summary>
	/// The level strip: the level number, and how far the player is toward the next fighter.
	/// </summary>
	private void UpdateProgress()
	{
		ccProgressText1_Text.text = string.Format(StringTemplate.Tem("@2001").text, PlayerData.Instance.GetLevelNum());
		// The fraction is scaled and truncated, so 0.456 becomes 45 and shows as "45%".
		ccProgressMid_Text.text = (int)(PlayerData.Instance.GetMapTemplate().ResultRecommendedProgress * 100) + "%";
	}

	/// <summary>
	/// The combat value: the Combat columns of the chosen fighter's HP, crit and skill levels.
	/// </summary>
	private int GetCombat()
	{
		FighterTemplate fighter = FighterTemplate.Tem(PlayerData.Instance.GetFighterId());
		int combat = 0;
		// Rows follow GetItemLevel's numbering. Levels are 1-based and index their data list at
		// level - 1, so HP level 3 reads HPDataList[2]. A level of 0 would index -1 and throw.
		for (int item = 1; item <= 5; item++)
		{
			int level = GetItemLevel(item);
			if (item == 1)
			{
				// Row 1 uses the fighter's HP table and row 2 its crit table.
				combat += fighter.HPDataList[level - 1].Combat;
			}
			else if (item == 2)
			{
				combat += fighter.CritDataList[level - 1].Combat;
			}
			else
			{
				// Rows 3 to 5 read the Combat of the skill GetItemSkill returns, so equipping
				// another charge skill changes this total.
				combat += GetItemSkill(item).SkillDataList[level - 1].Combat;
			}
		}
		return combat;
	}

	private void UpdateCombat(float changeTime)
	{
		int target = GetCombat();
		if (changeTime > 0)
		{
			// The start value comes from the label UpdateCombat wrote before; the tween then
			// counts from it to the new total.
			int temp = int.Parse(ccFightValue_Text.text);
			DOTween.To(() => temp, (a) => temp = a, target, changeTime).OnUpdate(() =>
			{
				ccFightValue_Text.text = "" + temp;
			});
		}
		else
		{
			ccFightValue_Text.text = "" + target;
		}
	}

	/// <summary>
	/// Each upgrade row: its level, its cost, or the max level mark.
	/// </summary>
	private void UpdateUpgradeInfo()
	{
		Text[] numbers = { ccItem1Number_Text, ccItem2Number_Text, ccItem3Number_Text, ccItem4Number_Text, ccItem5Number_Text };
		Text[] texts = { ccItem1Text_Text, ccItem2Text_Text, ccItem3Text_Text, ccItem4Text_Text, ccItem5Text_Text };
		GameObject[] maxLevels = { ccItem1MaxLevel, ccItem2MaxLevel, ccItem3MaxLevel, ccItem4MaxLevel, ccItem5MaxLevel };
		for (int item = 1; item <= 5; item++)
		{
			// A row at or above its max shows the max marker and a blank cost. GetItemCost is only
			// called below max, so it never reads the entry for the max level.
			bool isMax = GetItemLevel(item) >= GetItemMaxLevel(item);
			texts[item - 1].text = "LV." + GetItemLevel(item);
			// The cost text is the gold for the next level, parsed from the current level's
			// UpgradeCost.
			numbers[item - 1].text = isMax ? "" : "" + GetItemCost(item);
			maxLevels[item - 1].SetActive(isMax);
		}
	}

	private void UpdateRankInfo()
	{
		// Wins are counted as the level number minus one, so a player on level 5 has 4 wins.
		int winCount = PlayerData.Instance.GetLevelNum() - 1;
		RankingTemplate rank = GetRank(winCount);
		ccSelfWinCount_Text.text = "" + winCount;
		// With no rank reached the name shows "-". Otherwise the name is NameCN when the system
		// language is "cn", and NameEN for anything else.
		ccSelfPlayerRank_Text.text = rank == null ? "-" : GameApplication.Instance.GetSystemLanguage() == "cn" ? rank.NameCN : rank.NameEN;
		ccRankResNum_Text.text = "" + GetRankReward();
		// The get button and its gray twin are exclusive: the live one shows only when there is an
		// unclaimed reward.
		ccRankGet.SetActive(GetRankReward() > 0);
		ccRankGetGray.SetActive(GetRankReward() <= 0);
	}

	/// <summary>
	/// The highest rank whose Score the player's wins reach.
	/// </summary>
	private RankingTemplate GetRank(int winCount)
	{
		// The result is the last entry, in enumeration order, whose Score the wins reach. With
		// scores 0, 5 and 10 and 7 wins it is the Score-5 rank. It is null when no Score is
		// reached.
		RankingTemplate result = null;
		foreach (KeyValuePair<string, RankingTemplate> item in RankingTemplate.Dic())
		{
			if (winCount >= item.Value.Score)
			{
				result = item.Value;
			}
		}
		return result;
	}

	/// <summary>
	/// The crystals of every rank reached and not yet claimed: each rank's Score in crystals.
	/// </summary>
	private int GetRankReward()
	{
		int reward = 0;
		int winCount = PlayerData.Instance.GetLevelNum() - 1;
		foreach (KeyValuePair<string, RankingTemplate> item in RankingTemplate.Dic())
		{
			// A rank counts when the wins reach its Score and the Score is above the last claimed
			// one. With scores 5, 10 and 20, claimed score 5 and 12 wins, only 10 qualifies, so
			// the reward is 10.
			if (winCount >= item.Value.Score && item.Value.Score > PlayerData.Instance.GetRankRewardScore())
			{
				reward += item.Value.Score;
			}
		}
		return reward;
	}

	/// <summary>
	/// Shows the chosen fighter's model and fills the skill slots and the role grid of the page.
	/// </summary>
	private void RefreshRoleData(bool showEffect)
	{
		string fighterId = PlayerData.Instance.GetFighterId();
		// Exactly one lobby model, the chosen fighter's, stays active.
		foreach (KeyValuePair<string, GameObject> item in FightersFigherId_ObjDic)
		{
			item.Value.SetActive(item.Key == fighterId);
		}
		CurrentFighterID = fighterId;
		FighterTemplate fighter = FighterTemplate.Tem(fighterId);
		ccPlayerName_Text.text = fighter.UIDes.text;
		Image[] icons = { ccSkillIcon1_Image, ccSkillIcon2_Image, ccSkillIcon3_Image, ccSkillIcon4_Image, ccSkillIcon5_Image };
		for (int slot = 1; slot <= 5; slot++)
		{
			icons[slot - 1].sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, GetSlotSkill(slot).UIIcon);
		}
		// Only charge slots 3 to 5 can carry the in-use mark, set when that slot's skill ID equals
		// the equipped skill.
		ccSkillIcon3OnUseImage.SetActive(fighter.SkillStorage1.key == PlayerData.Instance.GetEquipSkillId());
		ccSkillIcon4OnUseImage.SetActive(fighter.SkillStorage2.key == PlayerData.Instance.GetEquipSkillId());
		ccSkillIcon5OnUseImage.SetActive(fighter.SkillStorage3.key == PlayerData.Instance.GetEquipSkillId());
		RolePageInfo page;
		if (PageInfoDic.TryGetValue(CurrentPage, out page))
		{
			// The grid has children named RoleModel1 to RoleModel8 under ccRoles. Each is shown
			// only when the current page fills that slot, so the last page can show fewer. If
			// CurrentPage has no page entry, the grid is left unchanged.
			for (int slot = 1; slot <= 8; slot++)
			{
				GameObject roleModel = YHUtils.FindGameObjectByNameInAllChildren(ccRoles, "RoleModel" + slot);
				roleModel.SetActive(page.RolePageDic.ContainsKey(slot));
				if (page.RolePageDic.ContainsKey(slot))
				{
					// RoleItem is added on first use and then reused; each refresh overwrites its
					// FighterId with the fighter now in that slot.
					RoleItem roleItem = roleModel.GetComponent<RoleItem>();
					if (roleItem == null)
					{
						roleItem = roleModel.AddComponent<RoleItem>();
					}
					roleItem.FighterId = page.RolePageDic[slot].key;
				}
			}
		}
		// Selects the current page's dot and deselects all the others.
		foreach (KeyValuePair<int, PagePoint> item in PagePointDic)
		{
			item.Value.SetSelect(item.Key == CurrentPage);
		}
		// Callers pass true after gaining a skill, so the upgrade effect also marks a new skill.
		if (showEffect)
		{
			GameManager.Instance.ShowUpGradeEffect();
		}
	}

	private void InitRecommendSkill(bool isGet)
	{
		SkillTemplate skill = SkillTemplate.Tem(GameManager.Instance.RecommendSkillId);
		FighterTemplate fighter = FighterTemplate.Tem(GameManager.Instance.RecommendRoleId);
		ccRecommondSkillName_Text.text = skill.UISkillName.text;
		ccRecommondSkillIcon_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, skill.UIIcon);
		ccRecommondSkillRoleIcon_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, fighter.UIShowIcon);
		// isGet comes from RecommendPlayed. Before the recommendation has been played the try
		// button shows; afterwards the get button shows.
		ccRecommondSkillButton.SetActive(!isGet);
		ccRecommondSkillButtonGet.SetActive(isGet);
	}
	#endregion

	#region 导航
	private void OnClickOpenSetting()
	{
		ccSetting.SetActive(true);
	}

	/// <summary>
	/// The choose, upgrade and main panels are exclusive: each navigation handler activates one and
	/// hides the other two.
	/// </summary>
	private void OnClickOpenChooseInfo()
	{
		CurrentScene = EnumUISceneType.Play;
		ccChooseInfo.SetActive(true);
		ccUpgragdeInfo.SetActive(false);
		ccMainInfo.SetActive(false);
	}

	private void OnClickOpenUpgradeInfo()
	{
		CurrentScene = EnumUISceneType.Play;
		ccUpgragdeInfo.SetActive(true);
		ccChooseInfo.SetActive(false);
		ccMainInfo.SetActive(false);
		// Level-3 tutorial: the finger moves from the upgrade button to the first upgrade row.
		if (PlayerData.Instance.GetLevelNum() == 3 && !PlayerData.Instance.IsGuideLevel3())
		{
			ccButtonPlayerUpgradeClickFinger.SetActive(false);
			ccUpgragdeInfoClickFinger.SetActive(true);
		}
	}

	/// <summary>
	/// The rank data is recomputed on every open, because wins and claims change between visits.
	/// </summary>
	private void OnClickRankInfo()
	{
		ccRank.SetActive(true);
		UpdateRankInfo();
	}

	private void OnClickRankBack()
	{
		ccRank.SetActive(false);
	}

	private void OnClickBack()
	{
		CurrentScene = EnumUISceneType.Main;
		ccMainInfo.SetActive(true);
		ccChooseInfo.SetActive(false);
		ccUpgragdeInfo.SetActive(false);
	}

	/// <summary>
	/// Acts as a toggle: from the choose panel it goes to upgrade, and from anywhere else it goes
	/// to choose.
	/// </summary>
	private void OnClickJumpToChooseOrUpgrade()
	{
		if (ccChooseInfo.activeSelf)
		{
			OnClickOpenUpgradeInfo();
		}
		else
		{
			OnClickOpenChooseInfo();
		}
	}

	private void OnClickStart()
	{
		// Loads GameScene by way of the loading scene.
		LoadingScene.GotoScene("GameScene", "LoadingScene");
	}
	#endregion

	#region 升级
	/// <summary>
	/// Row 1 is the HP level, 2 the crit level, 3 the normal skill, 4 the kill skill and 5 the
	/// equipped charge skill.
	/// </summary>
	private int GetItemLevel(int item)
	{
		RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
		if (item == 1)
		{
			return role.RoleLevel;
		}
		if (item == 2)
		{
			return role.CritLevel;
		}
		// Rows 3 to 5 read the level from the player's saved SkillInfo for the row's skill.
		return PlayerData.Instance.GetSkillInfo(GetItemSkill(item).key).SkillLevel;
	}

	private SkillTemplate GetItemSkill(int item)
	{
		FighterTemplate fighter = FighterTemplate.Tem(PlayerData.Instance.GetFighterId());
		// Row 5 follows the equipped skill, looked up by ID, rather than a fixed member of the
		// fighter.
		return item == 3 ? fighter.SkillNormal : item == 4 ? fighter.SkillKill : SkillTemplate.Tem(PlayerData.Instance.GetEquipSkillId());
	}

	private int GetItemMaxLevel(int item)
	{
		// HP and crit share the fighter's MaxLevel; skill rows use each skill's own MaxLevel.
		return item <= 2 ? FighterTemplate.Tem(PlayerData.Instance.GetFighterId()).MaxLevel : GetItemSkill(item).MaxLevel;
	}

	/// <summary>
	/// The gold to pay for the next level: the UpgradeCost of the row's current level.
	/// </summary>
	private int GetItemCost(int item)
	{
		FighterTemplate fighter = FighterTemplate.Tem(PlayerData.Instance.GetFighterId());
		// Costs are indexed by the current level, so at level 1 the price of level 2 is entry 0.
		// UpgradeCost is a string, and int.Parse throws if it is not a number.
		int index = GetItemLevel(item) - 1;
		if (item == 1)
		{
			return int.Parse(fighter.HPDataList[index].UpgradeCost);
		}
		if (item == 2)
		{
			return int.Parse(fighter.CritDataList[index].UpgradeCost);
		}
		return int.Parse(GetItemSkill(item).SkillDataList[index].UpgradeCost);
	}

	private void Upgrade(int item)
	{
		// The max check runs first, so GetItemCost is never asked for the entry at the max level.
		if (GetItemLevel(item) >= GetItemMaxLevel(item))
		{
			GameManager.Instance.ShowTips(StringTemplate.Tem("@2102").text);
			return;
		}
		int cost = GetItemCost(item);
		// Too little gold shows a tip and changes nothing.
		if (PlayerData.Instance.GetGoldNumber() < cost)
		{
			GameManager.Instance.ShowTips(StringTemplate.Tem("@2101").text);
			return;
		}
		// Gold is spent and tracked before the level rises; the tracking passes the row number as
		// text.
		PlayerData.Instance.AddGold(-cost);
		GameManager.Instance.TrackEventCostRes(EnumItemID.Gold, EnumTrackEventCostRes.upgrade, cost, item.ToString());
		RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
		if (item == 1)
		{
			role.RoleLevel++;
		}
		else if (item == 2)
		{
			role.CritLevel++;
		}
		else
		{
			SkillInfo skill = PlayerData.Instance.GetSkillInfo(GetItemSkill(item).key);
			skill.SkillLevel++;
			PlayerData.Instance.SaveSkillInfo(skill);
		}
		// The role is saved for every row, including skill rows, whose SkillInfo was already saved
		// above.
		PlayerData.Instance.SaveRoleInfo(role);
		if (PlayerData.Instance.GetLevelNum() == 3 && !PlayerData.Instance.IsGuideLevel3())
		{
			// The first upgrade ends the level-3 tutorial: the buttons Awake locked work again.
			PlayerData.Instance.SetGuideLevel3(3);
			ccUpgragdeInfoClickFinger.SetActive(false);
			Button[] locked = { ccButtonSetting_Button, ccButtonPlayerChoose_Button, ccStartButton_Button, ccButtonBack_Button, ccJumpUpgradeOrChoose_Button,
				ccItem2ButtonGreen_Button, ccItem3ButtonGreen_Button, ccItem4ButtonGreen_Button, ccItem5ButtonGreen_Button,
				ccItem1Icon_Button, ccItem2Icon_Button, ccItem3Icon_Button, ccItem4Icon_Button, ccItem5Icon_Button };
			// Each Button is re-enabled along with any CustomButton on the same object, undoing
			// both halves of Awake's lock.
			foreach (Button button in locked)
			{
				button.enabled = true;
				CustomButton press = button.GetComponent<CustomButton>();
				if (press != null)
				{
					press.enabled = true;
				}
			}
		}
		// The rows are redrawn and the combat total tweens for one second toward its new value.
		UpdateUpgradeInfo();
		UpdateCombat(1f);
		GameManager.Instance.ShowUpGradeEffect();
	}

	private void OnClickUpgrade1()
	{
		Upgrade(1);
	}

	private void OnClickUpgrade2()
	{
		Upgrade(2);
	}

	private void OnClickUpgrade3()
	{
		Upgrade(3);
	}

	private void OnClickUpgrade4()
	{
		Upgrade(4);
	}

	private void OnClickUpgrade5()
	{
		Upgrade(5);
	}

	/// <summary>
	/// A tap on a row's icon tells what the row raises.
	/// </summary>
	private void ShowItemDes(int item)
	{
		// Rows 1 and 2 read keys "@2105" and "@2106"; rows 3 to 5 show the description of the
		// row's current skill.
		GameManager.Instance.ShowTips(item <= 2 ? StringTemplate.Tem("@210" + (item + 4)).text : GetItemSkill(item).UIDes.text);
	}

	private void OnClickItem1Icon1()
	{
		ShowItemDes(1);
	}

	private void OnClickItem1Icon2()
	{
		ShowItemDes(2);
	}

	private void OnClickItem1Icon3()
	{
		ShowItemDes(3);
	}

	private void OnClickItem1Icon4()
	{
		ShowItemDes(4);
	}

	private void OnClickItem1Icon5()
	{
		ShowItemDes(5);
	}

	#endregion

	#region 技能与角色
	/// <summary>
	/// Slot 1 is the normal skill, 2 the kill skill, 3 to 5 the charge skills.
	/// </summary>
	private SkillTemplate GetSlotSkill(int slot)
	{
		FighterTemplate fighter = FighterTemplate.Tem(PlayerData.Instance.GetFighterId());
		SkillTemplate[] skills = { fighter.SkillNormal, fighter.SkillKill, fighter.SkillStorage1, fighter.SkillStorage2, fighter.SkillStorage3 };
		// slot - 1 indexes the five-element array, so a slot outside 1 to 5 throws.
		return skills[slot - 1];
	}

	/// <summary>
	/// Fills the skill popup for one slot and stores the skill ID in UISkillId. The buy, ad and
	/// equip buttons read that ID later, so it must be set before they are pressed.
	/// </summary>
	private void OpenSkillPop(int slot)
	{
		SkillTemplate skill = GetSlotSkill(slot);
		SkillInfo info = PlayerData.Instance.GetSkillInfo(skill.key);
		UISkillId = skill.key;
		ccPopOutWindow.SetActive(true);
		ccPopoutName_Text.text = skill.UISkillName.text;
		ccPopoutDes_Text.text = skill.UIDes.text;
		ccPopoutIcon_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Player, skill.UIIcon);
		// Shows AttributeSetValuesI at the player's current level of the skill, indexed at level -
		// 1.
		ccPopoutDamageNumber_Text.text = "" + skill.SkillDataList[info.SkillLevel - 1].AttributeSetValuesI;
		// A skill is locked while the player's level is below its UnlockLevel.
		bool locked = PlayerData.Instance.GetLevelNum() < skill.UnlockLevel;
		ccPopoutLockDes.SetActive(locked);
		// The text is the number of levels still needed: UnlockLevel 8 on level 5 gives 3. It is
		// written even when the lock line is hidden.
		ccPopoutLockDes_Text.text = string.Format(StringTemplate.Tem("@2042").text, skill.UnlockLevel - PlayerData.Instance.GetLevelNum());
		ccPopoutBuyCrystal.SetActive(!info.IsOwn && !locked);
		ccPopoutAds.SetActive(!info.IsOwn && !locked);
		ccPopoutCostCrystalNumber_Text.text = "" + GetUnlockCrystal(skill.UnlockCondition);
		ccPopoutWatchCount_Text.text = info.WatchAdCount + "/" + GetUnlockAds(skill.UnlockCondition);
		// Only owned charge skills (slots 3 to 5) that are not already equipped offer the equip
		// button.
		ccPopoutEquipment.SetActive(info.IsOwn && slot >= 3 && skill.key != PlayerData.Instance.GetEquipSkillId());
	}

	private void OnClickSkillIcon1()
	{
		OpenSkillPop(1);
	}

	private void OnClickSkillIcon2()
	{
		OpenSkillPop(2);
	}

	private void OnClickSkillIcon3()
	{
		OpenSkillPop(3);
	}

	private void OnClickSkillIcon4()
	{
		OpenSkillPop(4);
	}

	private void OnClickSkillIcon5()
	{
		OpenSkillPop(5);
	}

	private void OnClickCloseSkillPop()
	{
		ccPopOutWindow.SetActive(false);
	}

	private void OnClickCloseRolePop()
	{
		ccPopOutPlayerWindow.SetActive(false);
	}

	/// <summary>
	/// UnlockCondition is "crystals,ads": the crystal price, or the ads to watch instead.
	/// </summary>
	private static int GetUnlockCrystal(string unlockCondition)
	{
		// With an UnlockCondition of "30,2" this returns 30, the crystal price.
		return int.Parse(unlockCondition.Split(',')[0]);
	}

	private static int GetUnlockAds(string unlockCondition)
	{
		// With "30,2" this returns 2, the number of ads. A condition without a comma throws
		// IndexOutOfRangeException.
		return int.Parse(unlockCondition.Split(',')[1]);
	}

	/// <summary>
	/// Takes the crystals when the player has them, and tracks what they paid for; otherwise shows
	/// the tip and takes nothing.
	/// </summary>
	private bool PayCrystal(int price, EnumTrackEventCostRes purpose, string para)
	{
		// Crystals are checked before any are taken, so a false result means nothing was spent or
		// tracked.
		if (PlayerData.Instance.GetCrystalNumber() < price)
		{
			GameManager.Instance.ShowTips(StringTemplate.Tem("@2103").text);
			return false;
		}
		PlayerData.Instance.AddCrystal(-price);
		GameManager.Instance.TrackEventCostRes(EnumItemID.Crystal, purpose, price, para);
		return true;
	}

	private void OnClickResBuySkill()
	{
		// Buys the skill whose popup was opened last, identified by UISkillId.
		SkillTemplate skill = SkillTemplate.Tem(UISkillId);
		if (PayCrystal(GetUnlockCrystal(skill.UnlockCondition), EnumTrackEventCostRes.buy_skill, skill.key))
		{
			GainSkill(skill);
		}
	}

	private void OnClickAdsBuySkill()
	{
		SkillTemplate skill = SkillTemplate.Tem(UISkillId);
		// The skill is looked up before the ad starts, so the callback keeps the same skill.
		// "success" counts the ad; "userFail" shows tip @1005 and any other result shows @1004.
		GameManager.Instance.WatchAds((result) =>
		{
			if (result != "success")
			{
				GameManager.Instance.ShowTips(StringTemplate.Tem(result == "userFail" ? "@1005" : "@1004").text);
				return;
			}
			// Each successful ad adds one watch to the saved count, so progress survives closing
			// the popup. With two ads required, the second success grants the skill.
			SkillInfo info = PlayerData.Instance.GetSkillInfo(skill.key);
			info.WatchAdCount++;
			PlayerData.Instance.SaveSkillInfo(info);
			if (info.WatchAdCount >= GetUnlockAds(skill.UnlockCondition))
			{
				GainSkill(skill);
			}
			else
			{
				ccPopoutWatchCount_Text.text = info.WatchAdCount + "/" + GetUnlockAds(skill.UnlockCondition);
			}
		}, EnumAdPosition.GameOverReward);
	}

	/// <summary>
	/// Marks the skill owned, saves it, closes the popup and redraws the role view with the upgrade
	/// effect.
	/// </summary>
	private void GainSkill(SkillTemplate skill)
	{
		SkillInfo info = PlayerData.Instance.GetSkillInfo(skill.key);
		info.IsOwn = true;
		PlayerData.Instance.SaveSkillInfo(info);
		ccPopOutWindow.SetActive(false);
		RefreshRoleData(true);
	}

	/// <summary>
	/// Equips the skill shown in the popup. Row 5 follows the equipped skill, so the rows and the
	/// combat total are refreshed as well.
	/// </summary>
	private void OnClickEquipSkill()
	{
		RoleInfo role = PlayerData.Instance.GetCurrentRoleInfo();
		role.EquipmentSkill = UISkillId;
		PlayerData.Instance.SaveRoleInfo(role);
		ccPopOutWindow.SetActive(false);
		RefreshRoleData(false);
		UpdateUpgradeInfo();
		UpdateCombat(1f);
	}

	/// <summary>
	/// A tap on a role slot: an owned fighter is chosen, a locked or unowned one opens its popup.
	/// </summary>
	public void OnClickRole(string fighterId)
	{
		// An owned fighter is selected at once, and the combat value jumps to its new total
		// without a tween.
		if (PlayerData.Instance.GetRoleInfo(fighterId).IsOwn)
		{
			PlayerData.Instance.SetFighterId(fighterId);
			RefreshRoleData(false);
			UpdateUpgradeInfo();
			UpdateCombat(0f);
			return;
		}
		FighterTemplate fighter = FighterTemplate.Tem(fighterId);
		UIFighterId = fighterId;
		// Only the tapped fighter's popup copy stays active, so the popup shows that one model.
		foreach (KeyValuePair<string, GameObject> item in Show3rd_ObjDic)
		{
			item.Value.SetActive(item.Key == fighterId);
		}
		// While the fighter is locked, the title shows the levels still needed in place of its
		// description and both buy buttons are hidden.
		bool locked = PlayerData.Instance.GetLevelNum() < fighter.UnlockLevel;
		ccPopOutPlayerWindow.SetActive(true);
		ccPopoutPlayerTitle_Text.text = locked ? string.Format(StringTemplate.Tem("@2042").text, fighter.UnlockLevel - PlayerData.Instance.GetLevelNum()) : fighter.UIDes.text;
		ccPopoutPlayerBuyCrystal.SetActive(!locked);
		ccPopoutPlayerAds.SetActive(!locked);
		ccPopoutPlayerCostCrystalNumber_Text.text = "" + GetUnlockCrystal(fighter.UnlockCondition);
		ccPopoutPlayerWatchCount_Text.text = PlayerData.Instance.GetRoleInfo(fighterId).WatchAdCount + "/" + GetUnlockAds(fighter.UnlockCondition);
	}

	private void OnClickResBuyRole()
	{
		if (PayCrystal(GetUnlockCrystal(FighterTemplate.Tem(UIFighterId).UnlockCondition), EnumTrackEventCostRes.buy_role, UIFighterId))
		{
			GainRole(UIFighterId);
		}
	}

	private void OnClickAdsBuyRole()
	{
		// UIFighterId is copied before the ad, so a later tap on another role cannot change which
		// fighter the callback credits.
		string fighterId = UIFighterId;
		GameManager.Instance.WatchAds((result) =>
		{
			if (result != "success")
			{
				GameManager.Instance.ShowTips(StringTemplate.Tem(result == "userFail" ? "@1005" : "@1004").text);
				return;
			}
			RoleInfo role = PlayerData.Instance.GetRoleInfo(fighterId);
			role.WatchAdCount++;
			PlayerData.Instance.SaveRoleInfo(role);
			if (role.WatchAdCount >= GetUnlockAds(FighterTemplate.Tem(fighterId).UnlockCondition))
			{
				GainRole(fighterId);
			}
			else
			{
				ccPopoutPlayerWatchCount_Text.text = role.WatchAdCount + "/" + GetUnlockAds(FighterTemplate.Tem(fighterId).UnlockCondition);
			}
		}, EnumAdPosition.GameOverReward);
	}

	/// <summary>
	/// IsOwn is saved before OnClickRole runs, so OnClickRole takes its owned branch and selects
	/// the new fighter.
	/// </summary>
	private void GainRole(string fighterId)
	{
		RoleInfo role = PlayerData.Instance.GetRoleInfo(fighterId);
		role.IsOwn = true;
		PlayerData.Instance.SaveRoleInfo(role);
		ccPopOutPlayerWindow.SetActive(false);
		OnClickRole(fighterId);
	}

	/// <summary>
	/// Records where the swipe began; OnScreenTouchEnd measures from here.
	/// </summary>
	private void OnScreenTouchBegin(PointerEventData ped)
	{
		BeginPos = ped.position;
	}

	private void OnScreenDrag(PointerEventData ped)
	{
	}

	/// <summary>
	/// A swipe of more than 100 pixels turns the role page.
	/// </summary>
	private void OnScreenTouchEnd(PointerEventData ped)
	{
		if (ForbidUguiEvent)
		{
			return;
		}
		// A swipe from x 500 to x 350 gives dx of -150 and shows the next page. A swipe to the
		// right shows the previous page. At the first or last page the number stays the same.
		float dx = ped.position.x - BeginPos.x;
		if (dx < -100 && CurrentPage < PageInfoDic.Count)
		{
			CurrentPage++;
		}
		else if (dx > 100 && CurrentPage > 1)
		{
			CurrentPage--;
		}
		// The grid is redrawn even when the page did not change.
		RefreshRoleData(false);
	}

	/// <summary>
	/// Starts a rotation drag; OnMovePointDrag measures each step from this position.
	/// </summary>
	private void OnMovePointTouchBegin(PointerEventData ped)
	{
		OriginPos = ped.position;
	}

	/// <summary>
	/// Dragging across the fighter turns it around its vertical axis.
	/// </summary>
	private void OnMovePointDrag(PointerEventData ped)
	{
		GameObject fighter = FightersFigherId_ObjDic[CurrentFighterID];
		// Each pixel of horizontal drag turns the fighter half a degree about Y, opposite to the
		// drag: 40 pixels to the right gives -20 degrees.
		fighter.transform.localEulerAngles += new Vector3(0, -(ped.position.x - OriginPos.x) * 0.5f, 0);
		// The origin moves to the latest position, so each drag event applies only the movement
		// since the previous one.
		OriginPos = ped.position;
	}

	private void OnMovePointTouchEnd(PointerEventData ped)
	{
	}
	#endregion

	#region 奖励
	/// <summary>
	/// Claims every unclaimed rank reward at once and does nothing when there is none.
	/// </summary>
	private void OnClickRewardGet()
	{
		int reward = GetRankReward();
		if (reward <= 0)
		{
			return;
		}
		// GetRank is not null here, since a positive reward means some rank was reached. Storing
		// its Score as the claimed score removes every rank up to it from GetRankReward.
		PlayerData.Instance.SetRankRewardScore(GetRank(PlayerData.Instance.GetLevelNum() - 1).Score);
		GameManager.Instance.FlyCrystal(ccRankResNumTransform, ccPlayerResCrystalTransform, reward, 1);
		// With the claim stored the reward recomputes to 0, so the gray button replaces the get
		// button.
		UpdateRankInfo();
	}

	/// <summary>
	/// The resource bar offers the current map's free gold or crystals for an ad.
	/// </summary>
	private void OpenAdsBuyRes(bool isCrystal)
	{
		// IsCrystal carries the choice to OnClickWatchAdBuyRes, which runs after the ad.
		IsCrystal = isCrystal;
		MapTemplate map = PlayerData.Instance.GetMapTemplate();
		ccBuyCrystalGold.SetActive(true);
		ccImageCrystal.SetActive(isCrystal);
		ccImageGold.SetActive(!isCrystal);
		// The offer is the current map's GemGetfree for crystals or CoinGetfree for gold.
		ccBuyCrystalGoldNumber_Text.text = "" + (isCrystal ? map.GemGetfree : map.CoinGetfree);
	}

	private void OnClickCloseAdsBuyRes()
	{
		ccBuyCrystalGold.SetActive(false);
	}

	private void OnClickWatchAdBuyRes()
	{
		GameManager.Instance.WatchAds((result) =>
		{
			if (result != "success")
			{
				GameManager.Instance.ShowTips(StringTemplate.Tem(result == "userFail" ? "@1005" : "@1004").text);
				return;
			}
			// The amount is read back from the label OpenAdsBuyRes wrote, so that label must hold
			// a whole number.
			int number = int.Parse(ccBuyCrystalGoldNumber_Text.text);
			if (IsCrystal)
			{
				GameManager.Instance.FlyCrystal(ccBuyCrystalGoldTransform, ccPlayerResCrystalTransform, number, 1);
			}
			else
			{
				GameManager.Instance.FlyGold(ccBuyCrystalGoldTransform, ccPlayerResGoldTransform, number, 1);
			}
			ccBuyCrystalGold.SetActive(false);
		}, EnumAdPosition.GameOverReward);
	}

	/// <summary>
	/// Accepts the recommended fighter and skill for a try: the next battle uses them.
	/// </summary>
	private void OnClickRecommondSkill()
	{
		// The panel closes and the battle starts; the recommended IDs stay set in GameManager.
		ccRecommondSkill.SetActive(false);
		OnClickStart();
	}

	/// <summary>
	/// Clearing both IDs makes Awake's check fail, so the panel does not come back on the next
	/// visit.
	/// </summary>
	private void OnClickRecommondNo()
	{
		GameManager.Instance.RecommendRoleId = "";
		GameManager.Instance.RecommendSkillId = "";
		GameManager.Instance.RecommendPlayed = false;
		ccRecommondSkill.SetActive(false);
	}

	/// <summary>
	/// Gets the recommended skill for good.
	/// </summary>
	private void OnClickResommondGet()
	{
		// The skill ID is read before OnClickRecommondNo clears it, so this order must be kept.
		SkillInfo info = PlayerData.Instance.GetSkillInfo(GameManager.Instance.RecommendSkillId);
		info.IsOwn = true;
		PlayerData.Instance.SaveSkillInfo(info);
		OnClickRecommondNo();
		RefreshRoleData(true);
	}
	#endregion
}
