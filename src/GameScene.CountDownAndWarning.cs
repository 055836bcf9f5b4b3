/*
 * Lazily finds child GameObjects of this scene by their exact hierarchy name and caches them,
 * along with their Transform and UI components, in per-object backing fields on the GameScene
 * instance. Each GameObject property runs the name search through
 * YHUtils.FindGameObjectByNameInAllChildren on base.gameObject. Its Transform and component
 * properties read through that GameObject property, so first touching any of them also triggers
 * the search. Later reads return the cached reference with no new lookup while it still tests as
 * alive. The two layout accessors at the top resolve from ccBattleProgressGroup instead of from a
 * name search.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class GameScene : SceneBase
{
	/// <summary>
	/// Resolves from whatever ccBattleProgressGroup returns. While the result is null, for example
	/// because that object has no GridLayoutGroup, GetComponent runs again on every read, because
	/// nothing non-null is ever stored.
	/// </summary>
	public GridLayoutGroup ccBattleProgressGroup_GridLayoutGroup
	{
		get
		{
			// `null == ...` on a UnityEngine.Object uses Unity's overloaded equality, which also
			// treats a destroyed component as null. A component destroyed after caching is
			// therefore fetched again rather than returned stale.
			if (null == this.mBattleProgressGroup_GridLayoutGroup)
			{
				this.mBattleProgressGroup_GridLayoutGroup = this.ccBattleProgressGroup.GetComponent<GridLayoutGroup>();
			}
			return this.mBattleProgressGroup_GridLayoutGroup;
		}
	}


	/// <summary>
	/// Uses the same caching as the GridLayoutGroup accessor and queries the same GameObject. Each
	/// has its own field, so reading one does not fill the other's cache.
	/// </summary>
	public ContentSizeFitter ccBattleProgressGroup_ContentSizeFitter
	{
		get
		{
			if (null == this.mBattleProgressGroup_ContentSizeFitter)
			{
				this.mBattleProgressGroup_ContentSizeFitter = this.ccBattleProgressGroup.GetComponent<ContentSizeFitter>();
			}
			return this.mBattleProgressGroup_ContentSizeFitter;
		}
	}


	/// <summary>
	/// The first read walks the children of base.gameObject for the exact string "BattleCountDown".
	/// Renaming that object in the hierarchy stops the lookup from finding it, and every accessor
	/// built on this one depends on it.
	/// </summary>
	public GameObject ccBattleCountDown
	{
		get
		{
			// `!` uses UnityEngine.Object's implicit bool conversion, which is false both for an
			// unassigned field and for a destroyed object. After the object is destroyed, the next
			// read searches the hierarchy again.
			if (!this.mBattleCountDown)
			{
				// If the search yields no live object, the field stays empty and the next read
				// walks the hierarchy again. All of these lookups call the Unity API, so they
				// belong on the main thread.
				this.mBattleCountDown = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "BattleCountDown");
			}
			return this.mBattleCountDown;
		}
	}


	/// <summary>
	/// Reads the Transform through ccBattleCountDown, so a first call here also performs the name
	/// search. If that search yields no object, `.transform` throws instead of returning null.
	/// </summary>
	public Transform ccBattleCountDownTransform
	{
		get
		{
			if (!this.mBattleCountDownTransform)
			{
				// A GameObject keeps the same Transform for its whole lifetime, so this cache
				// stays valid until the object is destroyed. At that point the `!` test
				// re-resolves it through ccBattleCountDown.
				this.mBattleCountDownTransform = this.ccBattleCountDown.transform;
			}
			return this.mBattleCountDownTransform;
		}
	}


	/// <summary>
	/// On a UI object the RectTransform is the object's Transform itself. This accessor still keeps
	/// its own field, so it and ccBattleCountDownTransform each do one lookup on their first read.
	/// </summary>
	public RectTransform ccBattleCountDown_RectTransform
	{
		get
		{
			if (null == this.mBattleCountDown_RectTransform)
			{
				// GetComponent<RectTransform>() yields null when the object has only a plain
				// Transform. The null check then repeats the GetComponent call on each read.
				this.mBattleCountDown_RectTransform = this.ccBattleCountDown.GetComponent<RectTransform>();
			}
			return this.mBattleCountDown_RectTransform;
		}
	}


	/// <summary>
	/// Searched from base.gameObject, not from ccBattleCountDown, so the lookup does not depend on
	/// where this object sits under the scene root.
	/// </summary>
	public GameObject ccBattleCountDownBG
	{
		get
		{
			if (!this.mBattleCountDownBG)
			{
				this.mBattleCountDownBG = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "BattleCountDownBG");
			}
			return this.mBattleCountDownBG;
		}
	}


	public Transform ccBattleCountDownBGTransform
	{
		get
		{
			if (!this.mBattleCountDownBGTransform)
			{
				this.mBattleCountDownBGTransform = this.ccBattleCountDownBG.transform;
			}
			return this.mBattleCountDownBGTransform;
		}
	}


	public RectTransform ccBattleCountDownBG_RectTransform
	{
		get
		{
			if (null == this.mBattleCountDownBG_RectTransform)
			{
				this.mBattleCountDownBG_RectTransform = this.ccBattleCountDownBG.GetComponent<RectTransform>();
			}
			return this.mBattleCountDownBG_RectTransform;
		}
	}


	/// <summary>
	/// Worked count on a fresh instance: reading ccBattleCountDownBG_Image first costs one name
	/// search plus one GetComponent&lt;Image&gt;. A later read of this CanvasRenderer reuses the
	/// cached GameObject and adds only its own GetComponent.
	/// </summary>
	public CanvasRenderer ccBattleCountDownBG_CanvasRenderer
	{
		get
		{
			if (null == this.mBattleCountDownBG_CanvasRenderer)
			{
				this.mBattleCountDownBG_CanvasRenderer = this.ccBattleCountDownBG.GetComponent<CanvasRenderer>();
			}
			return this.mBattleCountDownBG_CanvasRenderer;
		}
	}


	public Image ccBattleCountDownBG_Image
	{
		get
		{
			if (null == this.mBattleCountDownBG_Image)
			{
				this.mBattleCountDownBG_Image = this.ccBattleCountDownBG.GetComponent<Image>();
			}
			return this.mBattleCountDownBG_Image;
		}
	}


	/// <summary>
	/// Unlike the image objects, this one is queried for Text and Shadow components. Its displayed
	/// string and shadow effect are reached through ccCountDownTime_Text and
	/// ccCountDownTime_Shadow.
	/// </summary>
	public GameObject ccCountDownTime
	{
		get
		{
			if (!this.mCountDownTime)
			{
				this.mCountDownTime = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CountDownTime");
			}
			return this.mCountDownTime;
		}
	}


	public Transform ccCountDownTimeTransform
	{
		get
		{
			if (!this.mCountDownTimeTransform)
			{
				this.mCountDownTimeTransform = this.ccCountDownTime.transform;
			}
			return this.mCountDownTimeTransform;
		}
	}


	public RectTransform ccCountDownTime_RectTransform
	{
		get
		{
			if (null == this.mCountDownTime_RectTransform)
			{
				this.mCountDownTime_RectTransform = this.ccCountDownTime.GetComponent<RectTransform>();
			}
			return this.mCountDownTime_RectTransform;
		}
	}


	public CanvasRenderer ccCountDownTime_CanvasRenderer
	{
		get
		{
			if (null == this.mCountDownTime_CanvasRenderer)
			{
				this.mCountDownTime_CanvasRenderer = this.ccCountDownTime.GetComponent<CanvasRenderer>();
			}
			return this.mCountDownTime_CanvasRenderer;
		}
	}


	/// <summary>
	/// Writing `.text` through this reference changes the component on the scene object itself.
	/// Every write after the first reuses the cached component without another GetComponent.
	/// </summary>
	public Text ccCountDownTime_Text
	{
		get
		{
			if (null == this.mCountDownTime_Text)
			{
				this.mCountDownTime_Text = this.ccCountDownTime.GetComponent<Text>();
			}
			return this.mCountDownTime_Text;
		}
	}


	/// <summary>
	/// GetComponent matches derived types, so this also returns an Outline, which derives from
	/// Shadow, if that is the effect attached.
	/// </summary>
	public Shadow ccCountDownTime_Shadow
	{
		get
		{
			if (null == this.mCountDownTime_Shadow)
			{
				this.mCountDownTime_Shadow = this.ccCountDownTime.GetComponent<Shadow>();
			}
			return this.mCountDownTime_Shadow;
		}
	}


	/// <summary>
	/// CountDown3, CountDown2, CountDown1 and CountDownStart are four separate searches with
	/// separate caches. Touching one does not preload the others, so each pays its own hierarchy
	/// walk on first read.
	/// </summary>
	public GameObject ccCountDown3
	{
		get
		{
			if (!this.mCountDown3)
			{
				this.mCountDown3 = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CountDown3");
			}
			return this.mCountDown3;
		}
	}


	public Transform ccCountDown3Transform
	{
		get
		{
			if (!this.mCountDown3Transform)
			{
				this.mCountDown3Transform = this.ccCountDown3.transform;
			}
			return this.mCountDown3Transform;
		}
	}


	/// <summary>
	/// Goes through GetComponent rather than casting ccCountDown3Transform, so it works even if the
	/// Transform accessor has never been read.
	/// </summary>
	public RectTransform ccCountDown3_RectTransform
	{
		get
		{
			if (null == this.mCountDown3_RectTransform)
			{
				this.mCountDown3_RectTransform = this.ccCountDown3.GetComponent<RectTransform>();
			}
			return this.mCountDown3_RectTransform;
		}
	}


	public CanvasRenderer ccCountDown3_CanvasRenderer
	{
		get
		{
			if (null == this.mCountDown3_CanvasRenderer)
			{
				this.mCountDown3_CanvasRenderer = this.ccCountDown3.GetComponent<CanvasRenderer>();
			}
			return this.mCountDown3_CanvasRenderer;
		}
	}


	public Image ccCountDown3_Image
	{
		get
		{
			if (null == this.mCountDown3_Image)
			{
				this.mCountDown3_Image = this.ccCountDown3.GetComponent<Image>();
			}
			return this.mCountDown3_Image;
		}
	}


	public GameObject ccCountDown2
	{
		get
		{
			if (!this.mCountDown2)
			{
				this.mCountDown2 = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CountDown2");
			}
			return this.mCountDown2;
		}
	}


	public Transform ccCountDown2Transform
	{
		get
		{
			if (!this.mCountDown2Transform)
			{
				this.mCountDown2Transform = this.ccCountDown2.transform;
			}
			return this.mCountDown2Transform;
		}
	}


	public RectTransform ccCountDown2_RectTransform
	{
		get
		{
			if (null == this.mCountDown2_RectTransform)
			{
				this.mCountDown2_RectTransform = this.ccCountDown2.GetComponent<RectTransform>();
			}
			return this.mCountDown2_RectTransform;
		}
	}


	public CanvasRenderer ccCountDown2_CanvasRenderer
	{
		get
		{
			if (null == this.mCountDown2_CanvasRenderer)
			{
				this.mCountDown2_CanvasRenderer = this.ccCountDown2.GetComponent<CanvasRenderer>();
			}
			return this.mCountDown2_CanvasRenderer;
		}
	}


	public Image ccCountDown2_Image
	{
		get
		{
			if (null == this.mCountDown2_Image)
			{
				this.mCountDown2_Image = this.ccCountDown2.GetComponent<Image>();
			}
			return this.mCountDown2_Image;
		}
	}


	public GameObject ccCountDown1
	{
		get
		{
			if (!this.mCountDown1)
			{
				this.mCountDown1 = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CountDown1");
			}
			return this.mCountDown1;
		}
	}


	public Transform ccCountDown1Transform
	{
		get
		{
			if (!this.mCountDown1Transform)
			{
				this.mCountDown1Transform = this.ccCountDown1.transform;
			}
			return this.mCountDown1Transform;
		}
	}


	public RectTransform ccCountDown1_RectTransform
	{
		get
		{
			if (null == this.mCountDown1_RectTransform)
			{
				this.mCountDown1_RectTransform = this.ccCountDown1.GetComponent<RectTransform>();
			}
			return this.mCountDown1_RectTransform;
		}
	}


	public CanvasRenderer ccCountDown1_CanvasRenderer
	{
		get
		{
			if (null == this.mCountDown1_CanvasRenderer)
			{
				this.mCountDown1_CanvasRenderer = this.ccCountDown1.GetComponent<CanvasRenderer>();
			}
			return this.mCountDown1_CanvasRenderer;
		}
	}


	public Image ccCountDown1_Image
	{
		get
		{
			if (null == this.mCountDown1_Image)
			{
				this.mCountDown1_Image = this.ccCountDown1.GetComponent<Image>();
			}
			return this.mCountDown1_Image;
		}
	}


	public GameObject ccCountDownStart
	{
		get
		{
			if (!this.mCountDownStart)
			{
				this.mCountDownStart = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CountDownStart");
			}
			return this.mCountDownStart;
		}
	}


	public Transform ccCountDownStartTransform
	{
		get
		{
			if (!this.mCountDownStartTransform)
			{
				this.mCountDownStartTransform = this.ccCountDownStart.transform;
			}
			return this.mCountDownStartTransform;
		}
	}


	public RectTransform ccCountDownStart_RectTransform
	{
		get
		{
			if (null == this.mCountDownStart_RectTransform)
			{
				this.mCountDownStart_RectTransform = this.ccCountDownStart.GetComponent<RectTransform>();
			}
			return this.mCountDownStart_RectTransform;
		}
	}


	public CanvasRenderer ccCountDownStart_CanvasRenderer
	{
		get
		{
			if (null == this.mCountDownStart_CanvasRenderer)
			{
				this.mCountDownStart_CanvasRenderer = this.ccCountDownStart.GetComponent<CanvasRenderer>();
			}
			return this.mCountDownStart_CanvasRenderer;
		}
	}


	public Image ccCountDownStart_Image
	{
		get
		{
			if (null == this.mCountDownStart_Image)
			{
				this.mCountDownStart_Image = this.ccCountDownStart.GetComponent<Image>();
			}
			return this.mCountDownStart_Image;
		}
	}


	/// <summary>
	/// Only the GameObject, Transform and RectTransform of this object are exposed. Any other
	/// component on it has to be fetched by the caller with GetComponent.
	/// </summary>
	public GameObject ccBattleCrack
	{
		get
		{
			if (!this.mBattleCrack)
			{
				this.mBattleCrack = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "BattleCrack");
			}
			return this.mBattleCrack;
		}
	}


	public Transform ccBattleCrackTransform
	{
		get
		{
			if (!this.mBattleCrackTransform)
			{
				this.mBattleCrackTransform = this.ccBattleCrack.transform;
			}
			return this.mBattleCrackTransform;
		}
	}


	public RectTransform ccBattleCrack_RectTransform
	{
		get
		{
			if (null == this.mBattleCrack_RectTransform)
			{
				this.mBattleCrack_RectTransform = this.ccBattleCrack.GetComponent<RectTransform>();
			}
			return this.mBattleCrack_RectTransform;
		}
	}


	public GameObject ccCrackTitle
	{
		get
		{
			if (!this.mCrackTitle)
			{
				// Each accessor calls the search with a literal string, so the hierarchy name and
				// the string here must match exactly for the cache to ever fill.
				this.mCrackTitle = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CrackTitle");
			}
			return this.mCrackTitle;
		}
	}


	public Transform ccCrackTitleTransform
	{
		get
		{
			if (!this.mCrackTitleTransform)
			{
				this.mCrackTitleTransform = this.ccCrackTitle.transform;
			}
			return this.mCrackTitleTransform;
		}
	}


	public RectTransform ccCrackTitle_RectTransform
	{
		get
		{
			if (null == this.mCrackTitle_RectTransform)
			{
				this.mCrackTitle_RectTransform = this.ccCrackTitle.GetComponent<RectTransform>();
			}
			return this.mCrackTitle_RectTransform;
		}
	}


	public CanvasRenderer ccCrackTitle_CanvasRenderer
	{
		get
		{
			if (null == this.mCrackTitle_CanvasRenderer)
			{
				this.mCrackTitle_CanvasRenderer = this.ccCrackTitle.GetComponent<CanvasRenderer>();
			}
			return this.mCrackTitle_CanvasRenderer;
		}
	}


	/// <summary>
	/// Same Text caching as ccCountDownTime_Text, but stored in a separate field for the CrackTitle
	/// object.
	/// </summary>
	public Text ccCrackTitle_Text
	{
		get
		{
			if (null == this.mCrackTitle_Text)
			{
				this.mCrackTitle_Text = this.ccCrackTitle.GetComponent<Text>();
			}
			return this.mCrackTitle_Text;
		}
	}


	public Shadow ccCrackTitle_Shadow
	{
		get
		{
			if (null == this.mCrackTitle_Shadow)
			{
				this.mCrackTitle_Shadow = this.ccCrackTitle.GetComponent<Shadow>();
			}
			return this.mCrackTitle_Shadow;
		}
	}


	public GameObject ccCrackNumber
	{
		get
		{
			if (!this.mCrackNumber)
			{
				this.mCrackNumber = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "CrackNumber");
			}
			return this.mCrackNumber;
		}
	}


	public Transform ccCrackNumberTransform
	{
		get
		{
			if (!this.mCrackNumberTransform)
			{
				this.mCrackNumberTransform = this.ccCrackNumber.transform;
			}
			return this.mCrackNumberTransform;
		}
	}


	public RectTransform ccCrackNumber_RectTransform
	{
		get
		{
			if (null == this.mCrackNumber_RectTransform)
			{
				this.mCrackNumber_RectTransform = this.ccCrackNumber.GetComponent<RectTransform>();
			}
			return this.mCrackNumber_RectTransform;
		}
	}


	public CanvasRenderer ccCrackNumber_CanvasRenderer
	{
		get
		{
			if (null == this.mCrackNumber_CanvasRenderer)
			{
				this.mCrackNumber_CanvasRenderer = this.ccCrackNumber.GetComponent<CanvasRenderer>();
			}
			return this.mCrackNumber_CanvasRenderer;
		}
	}


	/// <summary>
	/// Each Text accessor caches only the component reference, never its contents. The string shown
	/// is always read live from the component.
	/// </summary>
	public Text ccCrackNumber_Text
	{
		get
		{
			if (null == this.mCrackNumber_Text)
			{
				this.mCrackNumber_Text = this.ccCrackNumber.GetComponent<Text>();
			}
			return this.mCrackNumber_Text;
		}
	}


	public Shadow ccCrackNumber_Shadow
	{
		get
		{
			if (null == this.mCrackNumber_Shadow)
			{
				this.mCrackNumber_Shadow = this.ccCrackNumber.GetComponent<Shadow>();
			}
			return this.mCrackNumber_Shadow;
		}
	}


	/// <summary>
	/// Like BattleCrack, exposes only GameObject, Transform and RectTransform.
	/// </summary>
	public GameObject ccRewardLevel
	{
		get
		{
			if (!this.mRewardLevel)
			{
				this.mRewardLevel = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "RewardLevel");
			}
			return this.mRewardLevel;
		}
	}


	public Transform ccRewardLevelTransform
	{
		get
		{
			if (!this.mRewardLevelTransform)
			{
				this.mRewardLevelTransform = this.ccRewardLevel.transform;
			}
			return this.mRewardLevelTransform;
		}
	}


	public RectTransform ccRewardLevel_RectTransform
	{
		get
		{
			if (null == this.mRewardLevel_RectTransform)
			{
				this.mRewardLevel_RectTransform = this.ccRewardLevel.GetComponent<RectTransform>();
			}
			return this.mRewardLevel_RectTransform;
		}
	}


	/// <summary>
	/// Same three-accessor shape as RewardLevel. The search string and the member names use the
	/// same spelling, "KillStakerPoint".
	/// </summary>
	public GameObject ccKillStakerPoint
	{
		get
		{
			if (!this.mKillStakerPoint)
			{
				this.mKillStakerPoint = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "KillStakerPoint");
			}
			return this.mKillStakerPoint;
		}
	}


	public Transform ccKillStakerPointTransform
	{
		get
		{
			if (!this.mKillStakerPointTransform)
			{
				this.mKillStakerPointTransform = this.ccKillStakerPoint.transform;
			}
			return this.mKillStakerPointTransform;
		}
	}


	public RectTransform ccKillStakerPoint_RectTransform
	{
		get
		{
			if (null == this.mKillStakerPoint_RectTransform)
			{
				this.mKillStakerPoint_RectTransform = this.ccKillStakerPoint.GetComponent<RectTransform>();
			}
			return this.mKillStakerPoint_RectTransform;
		}
	}


	public GameObject cctimeup
	{
		get
		{
			if (!this.mtimeup)
			{
				// The lookup string is lower-case "timeup", matching the member names cctimeup and
				// mtimeup rather than the capitalised style of the others.
				this.mtimeup = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "timeup");
			}
			return this.mtimeup;
		}
	}


	public Transform cctimeupTransform
	{
		get
		{
			if (!this.mtimeupTransform)
			{
				this.mtimeupTransform = this.cctimeup.transform;
			}
			return this.mtimeupTransform;
		}
	}


	public RectTransform cctimeup_RectTransform
	{
		get
		{
			if (null == this.mtimeup_RectTransform)
			{
				this.mtimeup_RectTransform = this.cctimeup.GetComponent<RectTransform>();
			}
			return this.mtimeup_RectTransform;
		}
	}


	public CanvasRenderer cctimeup_CanvasRenderer
	{
		get
		{
			if (null == this.mtimeup_CanvasRenderer)
			{
				this.mtimeup_CanvasRenderer = this.cctimeup.GetComponent<CanvasRenderer>();
			}
			return this.mtimeup_CanvasRenderer;
		}
	}


	public Image cctimeup_Image
	{
		get
		{
			if (null == this.mtimeup_Image)
			{
				this.mtimeup_Image = this.cctimeup.GetComponent<Image>();
			}
			return this.mtimeup_Image;
		}
	}


	/// <summary>
	/// Exposes only GameObject, Transform and RectTransform, so any other component on this object
	/// must be fetched by the caller.
	/// </summary>
	public GameObject ccChallengeShow
	{
		get
		{
			if (!this.mChallengeShow)
			{
				this.mChallengeShow = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "ChallengeShow");
			}
			return this.mChallengeShow;
		}
	}


	public Transform ccChallengeShowTransform
	{
		get
		{
			if (!this.mChallengeShowTransform)
			{
				this.mChallengeShowTransform = this.ccChallengeShow.transform;
			}
			return this.mChallengeShowTransform;
		}
	}


	public RectTransform ccChallengeShow_RectTransform
	{
		get
		{
			if (null == this.mChallengeShow_RectTransform)
			{
				this.mChallengeShow_RectTransform = this.ccChallengeShow.GetComponent<RectTransform>();
			}
			return this.mChallengeShow_RectTransform;
		}
	}


	public GameObject ccImageBg
	{
		get
		{
			if (!this.mImageBg)
			{
				this.mImageBg = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "ImageBg");
			}
			return this.mImageBg;
		}
	}


	public Transform ccImageBgTransform
	{
		get
		{
			if (!this.mImageBgTransform)
			{
				this.mImageBgTransform = this.ccImageBg.transform;
			}
			return this.mImageBgTransform;
		}
	}


	public RectTransform ccImageBg_RectTransform
	{
		get
		{
			if (null == this.mImageBg_RectTransform)
			{
				this.mImageBg_RectTransform = this.ccImageBg.GetComponent<RectTransform>();
			}
			return this.mImageBg_RectTransform;
		}
	}


	public CanvasRenderer ccImageBg_CanvasRenderer
	{
		get
		{
			if (null == this.mImageBg_CanvasRenderer)
			{
				this.mImageBg_CanvasRenderer = this.ccImageBg.GetComponent<CanvasRenderer>();
			}
			return this.mImageBg_CanvasRenderer;
		}
	}


	public Image ccImageBg_Image
	{
		get
		{
			if (null == this.mImageBg_Image)
			{
				this.mImageBg_Image = this.ccImageBg.GetComponent<Image>();
			}
			return this.mImageBg_Image;
		}
	}


	/// <summary>
	/// The search looks for "Warning" exactly. Objects named "Warning_bg", "WarningUp" and
	/// "WarningDown" have their own accessors and their own searches.
	/// </summary>
	public GameObject ccWarning
	{
		get
		{
			if (!this.mWarning)
			{
				this.mWarning = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "Warning");
			}
			return this.mWarning;
		}
	}


	public Transform ccWarningTransform
	{
		get
		{
			if (!this.mWarningTransform)
			{
				this.mWarningTransform = this.ccWarning.transform;
			}
			return this.mWarningTransform;
		}
	}


	public RectTransform ccWarning_RectTransform
	{
		get
		{
			if (null == this.mWarning_RectTransform)
			{
				this.mWarning_RectTransform = this.ccWarning.GetComponent<RectTransform>();
			}
			return this.mWarning_RectTransform;
		}
	}


	public CanvasRenderer ccWarning_CanvasRenderer
	{
		get
		{
			if (null == this.mWarning_CanvasRenderer)
			{
				this.mWarning_CanvasRenderer = this.ccWarning.GetComponent<CanvasRenderer>();
			}
			return this.mWarning_CanvasRenderer;
		}
	}


	/// <summary>
	/// Caches the Animator component only. Its parameters and current state are read live from the
	/// component each time it is used.
	/// </summary>
	public Animator ccWarning_Animator
	{
		get
		{
			if (null == this.mWarning_Animator)
			{
				this.mWarning_Animator = this.ccWarning.GetComponent<Animator>();
			}
			return this.mWarning_Animator;
		}
	}


	/// <summary>
	/// The member names join object name and suffix with underscores. ccWarning_bg_RectTransform is
	/// the RectTransform of the object named "Warning_bg", not a member of ccWarning.
	/// </summary>
	public GameObject ccWarning_bg
	{
		get
		{
			if (!this.mWarning_bg)
			{
				this.mWarning_bg = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "Warning_bg");
			}
			return this.mWarning_bg;
		}
	}


	public Transform ccWarning_bgTransform
	{
		get
		{
			if (!this.mWarning_bgTransform)
			{
				this.mWarning_bgTransform = this.ccWarning_bg.transform;
			}
			return this.mWarning_bgTransform;
		}
	}


	public RectTransform ccWarning_bg_RectTransform
	{
		get
		{
			if (null == this.mWarning_bg_RectTransform)
			{
				this.mWarning_bg_RectTransform = this.ccWarning_bg.GetComponent<RectTransform>();
			}
			return this.mWarning_bg_RectTransform;
		}
	}


	public CanvasRenderer ccWarning_bg_CanvasRenderer
	{
		get
		{
			if (null == this.mWarning_bg_CanvasRenderer)
			{
				this.mWarning_bg_CanvasRenderer = this.ccWarning_bg.GetComponent<CanvasRenderer>();
			}
			return this.mWarning_bg_CanvasRenderer;
		}
	}


	public Image ccWarning_bg_Image
	{
		get
		{
			if (null == this.mWarning_bg_Image)
			{
				this.mWarning_bg_Image = this.ccWarning_bg.GetComponent<Image>();
			}
			return this.mWarning_bg_Image;
		}
	}


	/// <summary>
	/// sign1 and sign2 are looked up independently. Each exposes Transform, RectTransform,
	/// CanvasRenderer and Image through its own cached fields.
	/// </summary>
	public GameObject ccsign1
	{
		get
		{
			if (!this.msign1)
			{
				this.msign1 = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "sign1");
			}
			return this.msign1;
		}
	}


	public Transform ccsign1Transform
	{
		get
		{
			if (!this.msign1Transform)
			{
				this.msign1Transform = this.ccsign1.transform;
			}
			return this.msign1Transform;
		}
	}


	public RectTransform ccsign1_RectTransform
	{
		get
		{
			if (null == this.msign1_RectTransform)
			{
				this.msign1_RectTransform = this.ccsign1.GetComponent<RectTransform>();
			}
			return this.msign1_RectTransform;
		}
	}


	public CanvasRenderer ccsign1_CanvasRenderer
	{
		get
		{
			if (null == this.msign1_CanvasRenderer)
			{
				this.msign1_CanvasRenderer = this.ccsign1.GetComponent<CanvasRenderer>();
			}
			return this.msign1_CanvasRenderer;
		}
	}


	public Image ccsign1_Image
	{
		get
		{
			if (null == this.msign1_Image)
			{
				this.msign1_Image = this.ccsign1.GetComponent<Image>();
			}
			return this.msign1_Image;
		}
	}


	public GameObject ccsign2
	{
		get
		{
			if (!this.msign2)
			{
				this.msign2 = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "sign2");
			}
			return this.msign2;
		}
	}


	public Transform ccsign2Transform
	{
		get
		{
			if (!this.msign2Transform)
			{
				this.msign2Transform = this.ccsign2.transform;
			}
			return this.msign2Transform;
		}
	}


	public RectTransform ccsign2_RectTransform
	{
		get
		{
			if (null == this.msign2_RectTransform)
			{
				this.msign2_RectTransform = this.ccsign2.GetComponent<RectTransform>();
			}
			return this.msign2_RectTransform;
		}
	}


	public CanvasRenderer ccsign2_CanvasRenderer
	{
		get
		{
			if (null == this.msign2_CanvasRenderer)
			{
				this.msign2_CanvasRenderer = this.ccsign2.GetComponent<CanvasRenderer>();
			}
			return this.msign2_CanvasRenderer;
		}
	}


	public Image ccsign2_Image
	{
		get
		{
			if (null == this.msign2_Image)
			{
				this.msign2_Image = this.ccsign2.GetComponent<Image>();
			}
			return this.msign2_Image;
		}
	}


	/// <summary>
	/// WarningUp and WarningDown are separate searches with separate caches, so each pays its own
	/// first-read lookup.
	/// </summary>
	public GameObject ccWarningUp
	{
		get
		{
			if (!this.mWarningUp)
			{
				this.mWarningUp = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "WarningUp");
			}
			return this.mWarningUp;
		}
	}


	public Transform ccWarningUpTransform
	{
		get
		{
			if (!this.mWarningUpTransform)
			{
				this.mWarningUpTransform = this.ccWarningUp.transform;
			}
			return this.mWarningUpTransform;
		}
	}


	public RectTransform ccWarningUp_RectTransform
	{
		get
		{
			if (null == this.mWarningUp_RectTransform)
			{
				this.mWarningUp_RectTransform = this.ccWarningUp.GetComponent<RectTransform>();
			}
			return this.mWarningUp_RectTransform;
		}
	}


	public CanvasRenderer ccWarningUp_CanvasRenderer
	{
		get
		{
			if (null == this.mWarningUp_CanvasRenderer)
			{
				this.mWarningUp_CanvasRenderer = this.ccWarningUp.GetComponent<CanvasRenderer>();
			}
			return this.mWarningUp_CanvasRenderer;
		}
	}


	public Image ccWarningUp_Image
	{
		get
		{
			if (null == this.mWarningUp_Image)
			{
				this.mWarningUp_Image = this.ccWarningUp.GetComponent<Image>();
			}
			return this.mWarningUp_Image;
		}
	}


	/// <summary>
	/// Exposes GameObject, Transform, RectTransform and CanvasRenderer for the object named
	/// "WarningDown".
	/// </summary>
	public GameObject ccWarningDown
	{
		get
		{
			if (!this.mWarningDown)
			{
				this.mWarningDown = YHUtils.FindGameObjectByNameInAllChildren(base.gameObject, "WarningDown");
			}
			return this.mWarningDown;
		}
	}


	public Transform ccWarningDownTransform
	{
		get
		{
			if (!this.mWarningDownTransform)
			{
				this.mWarningDownTransform = this.ccWarningDown.transform;
			}
			return this.mWarningDownTransform;
		}
	}


	public RectTransform ccWarningDown_RectTransform
	{
		get
		{
			if (null == this.mWarningDown_RectTransform)
			{
				this.mWarningDown_RectTransform = this.ccWarningDown.GetComponent<RectTransform>();
			}
			return this.mWarningDown_RectTransform;
		}
	}


	/// <summary>
	/// CanvasRenderer is the component a UI Graphic draws through. Holding it allows calls such as
	/// SetAlpha directly on the renderer without going through the Graphic.
	/// </summary>
	public CanvasRenderer ccWarningDown_CanvasRenderer
	{
		get
		{
			if (null == this.mWarningDown_CanvasRenderer)
			{
				this.mWarningDown_CanvasRenderer = this.ccWarningDown.GetComponent<CanvasRenderer>();
			}
			return this.mWarningDown_CanvasRenderer;
		}
	}
}
