/*
 * Gives the store scene lazily cached access to the crystal counter and skill popup UI. Each
 * GameObject property searches for a child by name under the scene's own gameObject on first read
 * and stores the result in its backing field. The Transform and component properties read through
 * the matching GameObject property, so the first read of any of them also triggers that search.
 * Every getter looks again whenever its field tests as null, which under Unity's overloaded null
 * check includes destroyed objects. No call order is required, but the named child must be found
 * before a Transform or component read, or that read throws.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public partial class StoreScene : SceneBase
{
	/// <summary>
	/// These four accessors run no name search of their own. They call GetComponent on
	/// ccPlayerResCrystal, so they work only once that member refers to a live object. The == null
	/// test uses UnityEngine.Object's overloaded equality, so a component destroyed since caching
	/// also counts as null and is fetched again.
	/// </summary>
	public RectTransform ccPlayerResCrystal_RectTransform
	{
		get
		{
			if (mPlayerResCrystal_RectTransform == null)
			{
				// If the object has no RectTransform, GetComponent yields null, the field stays
				// null, and every later read repeats the GetComponent call instead of using a
				// cache.
				mPlayerResCrystal_RectTransform = ccPlayerResCrystal.GetComponent<RectTransform>();
			}
			
			return mPlayerResCrystal_RectTransform;
		}
	}
	
	/// <summary>
	/// The CanvasRenderer is cached independently of the Image and Button on the same object.
	/// Reading one of these properties never fills the others' fields.
	/// </summary>
	public CanvasRenderer ccPlayerResCrystal_CanvasRenderer
	{
		get
		{
			if (mPlayerResCrystal_CanvasRenderer == null)
			{
				mPlayerResCrystal_CanvasRenderer = ccPlayerResCrystal.GetComponent<CanvasRenderer>();
			}
			
			return mPlayerResCrystal_CanvasRenderer;
		}
	}
	
	public Image ccPlayerResCrystal_Image
	{
		get
		{
			if (mPlayerResCrystal_Image == null)
			{
				mPlayerResCrystal_Image = ccPlayerResCrystal.GetComponent<Image>();
			}
			
			return mPlayerResCrystal_Image;
		}
	}
	
	/// <summary>
	/// Each read of this property either returns the cached Button or calls GetComponent again.
	/// Listeners are not added or removed here, so reading it has no effect on click handling.
	/// </summary>
	public Button ccPlayerResCrystal_Button
	{
		get
		{
			if (mPlayerResCrystal_Button == null)
			{
				mPlayerResCrystal_Button = ccPlayerResCrystal.GetComponent<Button>();
			}
			
			return mPlayerResCrystal_Button;
		}
	}
	
	/// <summary>
	/// !mCrystalNumber uses UnityEngine.Object's implicit bool, which is false both for an
	/// unassigned field and for a destroyed object. After the child is destroyed, the next read
	/// therefore searches the hierarchy again instead of returning the dead reference.
	/// </summary>
	public GameObject ccCrystalNumber
	{
		get
		{
			if (!mCrystalNumber)
			{
				// The search starts at this scene's gameObject with the literal name. If it yields
				// nothing usable, the field still tests false and every later read repeats the
				// whole search.
				mCrystalNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "CrystalNumber");
			}
			
			return mCrystalNumber;
		}
	}
	
	/// <summary>
	/// This returns the transform of whatever ccCrystalNumber yields. A failed name search
	/// therefore shows up here as an exception on .transform, not as a null result.
	/// </summary>
	public Transform ccCrystalNumberTransform
	{
		get
		{
			if (!mCrystalNumberTransform)
			{
				// A Transform is destroyed together with its GameObject, so this cache and
				// mCrystalNumber go stale at the same moment and both re-resolve on the next read.
				mCrystalNumberTransform = ccCrystalNumber.transform;
			}
			
			return mCrystalNumberTransform;
		}
	}
	
	public RectTransform ccCrystalNumber_RectTransform
	{
		get
		{
			if (mCrystalNumber_RectTransform == null)
			{
				mCrystalNumber_RectTransform = ccCrystalNumber.GetComponent<RectTransform>();
			}
			
			return mCrystalNumber_RectTransform;
		}
	}
	
	public CanvasRenderer ccCrystalNumber_CanvasRenderer
	{
		get
		{
			if (mCrystalNumber_CanvasRenderer == null)
			{
				mCrystalNumber_CanvasRenderer = ccCrystalNumber.GetComponent<CanvasRenderer>();
			}
			
			return mCrystalNumber_CanvasRenderer;
		}
	}
	
	/// <summary>
	/// The Text is fetched from ccCrystalNumber, not from ccCrystalNumberTransform, so reading it
	/// never fills the Transform cache.
	/// </summary>
	public Text ccCrystalNumber_Text
	{
		get
		{
			if (mCrystalNumber_Text == null)
			{
				mCrystalNumber_Text = ccCrystalNumber.GetComponent<Text>();
			}
			
			return mCrystalNumber_Text;
		}
	}
	
	/// <summary>
	/// The search for CrystalIcon is separate from the one for CrystalNumber. Each name costs its
	/// own hierarchy search, on the first read of any of its properties.
	/// </summary>
	public GameObject ccCrystalIcon
	{
		get
		{
			if (!mCrystalIcon)
			{
				mCrystalIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "CrystalIcon");
			}
			
			return mCrystalIcon;
		}
	}
	
	public Transform ccCrystalIconTransform
	{
		get
		{
			if (!mCrystalIconTransform)
			{
				mCrystalIconTransform = ccCrystalIcon.transform;
			}
			
			return mCrystalIconTransform;
		}
	}
	
	/// <summary>
	/// Like every component accessor here, this dereferences ccCrystalIcon before calling
	/// GetComponent, so a missing CrystalIcon child makes this read throw.
	/// </summary>
	public RectTransform ccCrystalIcon_RectTransform
	{
		get
		{
			if (mCrystalIcon_RectTransform == null)
			{
				mCrystalIcon_RectTransform = ccCrystalIcon.GetComponent<RectTransform>();
			}
			
			return mCrystalIcon_RectTransform;
		}
	}
	
	public CanvasRenderer ccCrystalIcon_CanvasRenderer
	{
		get
		{
			if (mCrystalIcon_CanvasRenderer == null)
			{
				mCrystalIcon_CanvasRenderer = ccCrystalIcon.GetComponent<CanvasRenderer>();
			}
			
			return mCrystalIcon_CanvasRenderer;
		}
	}
	
	public Image ccCrystalIcon_Image
	{
		get
		{
			if (mCrystalIcon_Image == null)
			{
				mCrystalIcon_Image = ccCrystalIcon.GetComponent<Image>();
			}
			
			return mCrystalIcon_Image;
		}
	}
	
	/// <summary>
	/// PopOutWindow is resolved by its own search. Its separate field lets its properties work
	/// independently of the other popup pieces looked up below.
	/// </summary>
	public GameObject ccPopOutWindow
	{
		get
		{
			if (!mPopOutWindow)
			{
				mPopOutWindow = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutWindow");
			}
			
			return mPopOutWindow;
		}
	}
	
	public Transform ccPopOutWindowTransform
	{
		get
		{
			if (!mPopOutWindowTransform)
			{
				mPopOutWindowTransform = ccPopOutWindow.transform;
			}
			
			return mPopOutWindowTransform;
		}
	}
	
	/// <summary>
	/// The RectTransform cache is a separate field from mPopOutWindowTransform, so the same
	/// underlying component can sit in both fields, typed differently.
	/// </summary>
	public RectTransform ccPopOutWindow_RectTransform
	{
		get
		{
			if (mPopOutWindow_RectTransform == null)
			{
				mPopOutWindow_RectTransform = ccPopOutWindow.GetComponent<RectTransform>();
			}
			
			return mPopOutWindow_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopOutWindow_CanvasRenderer
	{
		get
		{
			if (mPopOutWindow_CanvasRenderer == null)
			{
				mPopOutWindow_CanvasRenderer = ccPopOutWindow.GetComponent<CanvasRenderer>();
			}
			
			return mPopOutWindow_CanvasRenderer;
		}
	}
	
	public Image ccPopOutWindow_Image
	{
		get
		{
			if (mPopOutWindow_Image == null)
			{
				mPopOutWindow_Image = ccPopOutWindow.GetComponent<Image>();
			}
			
			return mPopOutWindow_Image;
		}
	}
	
	/// <summary>
	/// This GameObject is found under the name PopOutWindowTrans, and its Transform property is
	/// ccPopOutWindowTransTransform. Don't confuse either one with ccPopOutWindowTransform, the
	/// Transform of PopOutWindow.
	/// </summary>
	public GameObject ccPopOutWindowTrans
	{
		get
		{
			if (!mPopOutWindowTrans)
			{
				mPopOutWindowTrans = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutWindowTrans");
			}
			
			return mPopOutWindowTrans;
		}
	}
	
	/// <summary>
	/// This reads ccPopOutWindowTrans, not ccPopOutWindow, so the two Transform caches refer to
	/// different objects.
	/// </summary>
	public Transform ccPopOutWindowTransTransform
	{
		get
		{
			if (!mPopOutWindowTransTransform)
			{
				mPopOutWindowTransTransform = ccPopOutWindowTrans.transform;
			}
			
			return mPopOutWindowTransTransform;
		}
	}
	
	/// <summary>
	/// PopOutWindowTrans gets only a GameObject, Transform and RectTransform accessor. Its
	/// components are read through these, or fetched directly.
	/// </summary>
	public RectTransform ccPopOutWindowTrans_RectTransform
	{
		get
		{
			if (mPopOutWindowTrans_RectTransform == null)
			{
				mPopOutWindowTrans_RectTransform = ccPopOutWindowTrans.GetComponent<RectTransform>();
			}
			
			return mPopOutWindowTrans_RectTransform;
		}
	}
	
	/// <summary>
	/// Imagebg follows the same lazy pattern. The first read of ccImagebg_Image triggers the name
	/// search and then the GetComponent call, in that order.
	/// </summary>
	public GameObject ccImagebg
	{
		get
		{
			if (!mImagebg)
			{
				mImagebg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Imagebg");
			}
			
			return mImagebg;
		}
	}
	
	public Transform ccImagebgTransform
	{
		get
		{
			if (!mImagebgTransform)
			{
				mImagebgTransform = ccImagebg.transform;
			}
			
			return mImagebgTransform;
		}
	}
	
	public RectTransform ccImagebg_RectTransform
	{
		get
		{
			if (mImagebg_RectTransform == null)
			{
				mImagebg_RectTransform = ccImagebg.GetComponent<RectTransform>();
			}
			
			return mImagebg_RectTransform;
		}
	}
	
	public CanvasRenderer ccImagebg_CanvasRenderer
	{
		get
		{
			if (mImagebg_CanvasRenderer == null)
			{
				mImagebg_CanvasRenderer = ccImagebg.GetComponent<CanvasRenderer>();
			}
			
			return mImagebg_CanvasRenderer;
		}
	}
	
	/// <summary>
	/// If Imagebg has no Image component, this returns null on every read and calls GetComponent
	/// each time.
	/// </summary>
	public Image ccImagebg_Image
	{
		get
		{
			if (mImagebg_Image == null)
			{
				mImagebg_Image = ccImagebg.GetComponent<Image>();
			}
			
			return mImagebg_Image;
		}
	}
	
	/// <summary>
	/// PopOutWindowBack is the second object in this file, after ccPlayerResCrystal, that exposes a
	/// Button accessor.
	/// </summary>
	public GameObject ccPopOutWindowBack
	{
		get
		{
			if (!mPopOutWindowBack)
			{
				mPopOutWindowBack = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutWindowBack");
			}
			
			return mPopOutWindowBack;
		}
	}
	
	public Transform ccPopOutWindowBackTransform
	{
		get
		{
			if (!mPopOutWindowBackTransform)
			{
				mPopOutWindowBackTransform = ccPopOutWindowBack.transform;
			}
			
			return mPopOutWindowBackTransform;
		}
	}
	
	public RectTransform ccPopOutWindowBack_RectTransform
	{
		get
		{
			if (mPopOutWindowBack_RectTransform == null)
			{
				mPopOutWindowBack_RectTransform = ccPopOutWindowBack.GetComponent<RectTransform>();
			}
			
			return mPopOutWindowBack_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopOutWindowBack_CanvasRenderer
	{
		get
		{
			if (mPopOutWindowBack_CanvasRenderer == null)
			{
				mPopOutWindowBack_CanvasRenderer = ccPopOutWindowBack.GetComponent<CanvasRenderer>();
			}
			
			return mPopOutWindowBack_CanvasRenderer;
		}
	}
	
	public Image ccPopOutWindowBack_Image
	{
		get
		{
			if (mPopOutWindowBack_Image == null)
			{
				mPopOutWindowBack_Image = ccPopOutWindowBack.GetComponent<Image>();
			}
			
			return mPopOutWindowBack_Image;
		}
	}
	
	/// <summary>
	/// The Button is fetched independently of the Image on the same object. Reading this property
	/// does not fill mPopOutWindowBack_Image.
	/// </summary>
	public Button ccPopOutWindowBack_Button
	{
		get
		{
			if (mPopOutWindowBack_Button == null)
			{
				mPopOutWindowBack_Button = ccPopOutWindowBack.GetComponent<Button>();
			}
			
			return mPopOutWindowBack_Button;
		}
	}
	
	/// <summary>
	/// PopoutTitle's search, like each one here, is deferred until the first read, so its cost
	/// falls on whichever frame first touches one of its properties.
	/// </summary>
	public GameObject ccPopoutTitle
	{
		get
		{
			if (!mPopoutTitle)
			{
				mPopoutTitle = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutTitle");
			}
			
			return mPopoutTitle;
		}
	}
	
	public Transform ccPopoutTitleTransform
	{
		get
		{
			if (!mPopoutTitleTransform)
			{
				mPopoutTitleTransform = ccPopoutTitle.transform;
			}
			
			return mPopoutTitleTransform;
		}
	}
	
	public RectTransform ccPopoutTitle_RectTransform
	{
		get
		{
			if (mPopoutTitle_RectTransform == null)
			{
				mPopoutTitle_RectTransform = ccPopoutTitle.GetComponent<RectTransform>();
			}
			
			return mPopoutTitle_RectTransform;
		}
	}

	public CanvasRenderer ccPopoutTitle_CanvasRenderer
	{
		get
		{
			if (mPopoutTitle_CanvasRenderer == null)
			{
				mPopoutTitle_CanvasRenderer = ccPopoutTitle.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutTitle_CanvasRenderer;
		}
	}
	
	public Text ccPopoutTitle_Text
	{
		get
		{
			if (mPopoutTitle_Text == null)
			{
				mPopoutTitle_Text = ccPopoutTitle.GetComponent<Text>();
			}
			
			return mPopoutTitle_Text;
		}
	}
	
	/// <summary>
	/// Shadow here resolves to UnityEngine.UI.Shadow through the using directive. Outline derives
	/// from Shadow, so GetComponent&lt;Shadow&gt; can also return an Outline, whichever matching
	/// component it finds first.
	/// </summary>
	public Shadow ccPopoutTitle_Shadow
	{
		get
		{
			if (mPopoutTitle_Shadow == null)
			{
				mPopoutTitle_Shadow = ccPopoutTitle.GetComponent<Shadow>();
			}
			
			return mPopoutTitle_Shadow;
		}
	}
	
	/// <summary>
	/// Skillboard's GameObject, Transform and three components each have their own backing field.
	/// Any of them can be cached while the others are still empty.
	/// </summary>
	public GameObject ccSkillboard
	{
		get
		{
			if (!mSkillboard)
			{
				mSkillboard = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Skillboard");
			}
			
			return mSkillboard;
		}
	}
	
	public Transform ccSkillboardTransform
	{
		get
		{
			if (!mSkillboardTransform)
			{
				mSkillboardTransform = ccSkillboard.transform;
			}
			
			return mSkillboardTransform;
		}
	}
	
	public RectTransform ccSkillboard_RectTransform
	{
		get
		{
			if (mSkillboard_RectTransform == null)
			{
				mSkillboard_RectTransform = ccSkillboard.GetComponent<RectTransform>();
			}
			
			return mSkillboard_RectTransform;
		}
	}
	
	public CanvasRenderer ccSkillboard_CanvasRenderer
	{
		get
		{
			if (mSkillboard_CanvasRenderer == null)
			{
				mSkillboard_CanvasRenderer = ccSkillboard.GetComponent<CanvasRenderer>();
			}
			
			return mSkillboard_CanvasRenderer;
		}
	}
	
	/// <summary>
	/// A destroyed Image reads as null under Unity's == overload, so this getter fetches a fresh
	/// component from whatever ccSkillboard resolves to at that moment.
	/// </summary>
	public Image ccSkillboard_Image
	{
		get
		{
			if (mSkillboard_Image == null)
			{
				mSkillboard_Image = ccSkillboard.GetComponent<Image>();
			}
			
			return mSkillboard_Image;
		}
	}
	
	/// <summary>
	/// PopoutIcon is looked up by its own name, separately from CrystalIcon and ImageIcon. Each of
	/// the three has its own cached fields.
	/// </summary>
	public GameObject ccPopoutIcon
	{
		get
		{
			if (!mPopoutIcon)
			{
				mPopoutIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutIcon");
			}
			
			return mPopoutIcon;
		}
	}
	
	public Transform ccPopoutIconTransform
	{
		get
		{
			if (!mPopoutIconTransform)
			{
				mPopoutIconTransform = ccPopoutIcon.transform;
			}
			
			return mPopoutIconTransform;
		}
	}
	
	public RectTransform ccPopoutIcon_RectTransform
	{
		get
		{
			if (mPopoutIcon_RectTransform == null)
			{
				mPopoutIcon_RectTransform = ccPopoutIcon.GetComponent<RectTransform>();
			}
			
			return mPopoutIcon_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutIcon_CanvasRenderer
	{
		get
		{
			if (mPopoutIcon_CanvasRenderer == null)
			{
				mPopoutIcon_CanvasRenderer = ccPopoutIcon.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutIcon_CanvasRenderer;
		}
	}
	
	/// <summary>
	/// The cached Image is returned as-is. Its sprite or color is not set here, so any change made
	/// elsewhere persists across reads.
	/// </summary>
	public Image ccPopoutIcon_Image
	{
		get
		{
			if (mPopoutIcon_Image == null)
			{
				mPopoutIcon_Image = ccPopoutIcon.GetComponent<Image>();
			}
			
			return mPopoutIcon_Image;
		}
	}
	
	/// <summary>
	/// PopoutName's accessors mirror the Text-bearing pattern used for CrystalNumber: GameObject,
	/// Transform, RectTransform, CanvasRenderer and Text.
	/// </summary>
	public GameObject ccPopoutName
	{
		get
		{
			if (!mPopoutName)
			{
				mPopoutName = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutName");
			}
			
			return mPopoutName;
		}
	}
	
	public Transform ccPopoutNameTransform
	{
		get
		{
			if (!mPopoutNameTransform)
			{
				mPopoutNameTransform = ccPopoutName.transform;
			}
			
			return mPopoutNameTransform;
		}
	}
	
	public RectTransform ccPopoutName_RectTransform
	{
		get
		{
			if (mPopoutName_RectTransform == null)
			{
				mPopoutName_RectTransform = ccPopoutName.GetComponent<RectTransform>();
			}
			
			return mPopoutName_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutName_CanvasRenderer
	{
		get
		{
			if (mPopoutName_CanvasRenderer == null)
			{
				mPopoutName_CanvasRenderer = ccPopoutName.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutName_CanvasRenderer;
		}
	}
	
	public Text ccPopoutName_Text
	{
		get
		{
			if (mPopoutName_Text == null)
			{
				mPopoutName_Text = ccPopoutName.GetComponent<Text>();
			}
			
			return mPopoutName_Text;
		}
	}
	
	/// <summary>
	/// PopoutDamage and PopoutDamageNumber are distinct names with distinct fields and searches.
	/// Reading one never resolves the other.
	/// </summary>
	public GameObject ccPopoutDamage
	{
		get
		{
			if (!mPopoutDamage)
			{
				mPopoutDamage = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutDamage");
			}
			
			return mPopoutDamage;
		}
	}
	
	public Transform ccPopoutDamageTransform
	{
		get
		{
			if (!mPopoutDamageTransform)
			{
				mPopoutDamageTransform = ccPopoutDamage.transform;
			}
			
			return mPopoutDamageTransform;
		}
	}
	
	public RectTransform ccPopoutDamage_RectTransform
	{
		get
		{
			if (mPopoutDamage_RectTransform == null)
			{
				mPopoutDamage_RectTransform = ccPopoutDamage.GetComponent<RectTransform>();
			}
			
			return mPopoutDamage_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutDamage_CanvasRenderer
	{
		get
		{
			if (mPopoutDamage_CanvasRenderer == null)
			{
				mPopoutDamage_CanvasRenderer = ccPopoutDamage.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutDamage_CanvasRenderer;
		}
	}
	
	public Text ccPopoutDamage_Text
	{
		get
		{
			if (mPopoutDamage_Text == null)
			{
				mPopoutDamage_Text = ccPopoutDamage.GetComponent<Text>();
			}
			
			return mPopoutDamage_Text;
		}
	}
	
	/// <summary>
	/// The search string is PopoutDamageNumber. It is passed as a separate literal, so renaming the
	/// child in the scene breaks only this property chain.
	/// </summary>
	public GameObject ccPopoutDamageNumber
	{
		get
		{
			if (!mPopoutDamageNumber)
			{
				mPopoutDamageNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutDamageNumber");
			}
			
			return mPopoutDamageNumber;
		}
	}
	
	public Transform ccPopoutDamageNumberTransform
	{
		get
		{
			if (!mPopoutDamageNumberTransform)
			{
				mPopoutDamageNumberTransform = ccPopoutDamageNumber.transform;
			}
			
			return mPopoutDamageNumberTransform;
		}
	}
	
	public RectTransform ccPopoutDamageNumber_RectTransform
	{
		get
		{
			if (mPopoutDamageNumber_RectTransform == null)
			{
				mPopoutDamageNumber_RectTransform = ccPopoutDamageNumber.GetComponent<RectTransform>();
			}
			
			return mPopoutDamageNumber_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutDamageNumber_CanvasRenderer
	{
		get
		{
			if (mPopoutDamageNumber_CanvasRenderer == null)
			{
				mPopoutDamageNumber_CanvasRenderer = ccPopoutDamageNumber.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutDamageNumber_CanvasRenderer;
		}
	}
	
	/// <summary>
	/// The Text of PopoutDamageNumber is cached separately from ccPopoutDamage_Text, though both
	/// objects expose a Text component.
	/// </summary>
	public Text ccPopoutDamageNumber_Text
	{
		get
		{
			if (mPopoutDamageNumber_Text == null)
			{
				mPopoutDamageNumber_Text = ccPopoutDamageNumber.GetComponent<Text>();
			}
			
			return mPopoutDamageNumber_Text;
		}
	}
	
	/// <summary>
	/// ImageLine is resolved lazily like the rest. Objects that are never read are never searched
	/// for, so a missing child causes no error until its first access.
	/// </summary>
	public GameObject ccImageLine
	{
		get
		{
			if (!mImageLine)
			{
				mImageLine = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageLine");
			}
			
			return mImageLine;
		}
	}
	
	public Transform ccImageLineTransform
	{
		get
		{
			if (!mImageLineTransform)
			{
				mImageLineTransform = ccImageLine.transform;
			}
			
			return mImageLineTransform;
		}
	}
	
	public RectTransform ccImageLine_RectTransform
	{
		get
		{
			if (mImageLine_RectTransform == null)
			{
				mImageLine_RectTransform = ccImageLine.GetComponent<RectTransform>();
			}
			
			return mImageLine_RectTransform;
		}
	}
	
	public CanvasRenderer ccImageLine_CanvasRenderer
	{
		get
		{
			if (mImageLine_CanvasRenderer == null)
			{
				mImageLine_CanvasRenderer = ccImageLine.GetComponent<CanvasRenderer>();
			}
			
			return mImageLine_CanvasRenderer;
		}
	}
	
	public Image ccImageLine_Image
	{
		get
		{
			if (mImageLine_Image == null)
			{
				mImageLine_Image = ccImageLine.GetComponent<Image>();
			}
			
			return mImageLine_Image;
		}
	}
	
	/// <summary>
	/// PopoutDesTitle and PopoutDes are two separate children, each with its own search and fields.
	/// </summary>
	public GameObject ccPopoutDesTitle
	{
		get
		{
			if (!mPopoutDesTitle)
			{
				mPopoutDesTitle = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutDesTitle");
			}
			
			return mPopoutDesTitle;
		}
	}
	
	public Transform ccPopoutDesTitleTransform
	{
		get
		{
			if (!mPopoutDesTitleTransform)
			{
				mPopoutDesTitleTransform = ccPopoutDesTitle.transform;
			}
			
			return mPopoutDesTitleTransform;
		}
	}
	
	public RectTransform ccPopoutDesTitle_RectTransform
	{
		get
		{
			if (mPopoutDesTitle_RectTransform == null)
			{
				mPopoutDesTitle_RectTransform = ccPopoutDesTitle.GetComponent<RectTransform>();
			}
			
			return mPopoutDesTitle_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutDesTitle_CanvasRenderer
	{
		get
		{
			if (mPopoutDesTitle_CanvasRenderer == null)
			{
				mPopoutDesTitle_CanvasRenderer = ccPopoutDesTitle.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutDesTitle_CanvasRenderer;
		}
	}
	
	public Text ccPopoutDesTitle_Text
	{
		get
		{
			if (mPopoutDesTitle_Text == null)
			{
				mPopoutDesTitle_Text = ccPopoutDesTitle.GetComponent<Text>();
			}
			
			return mPopoutDesTitle_Text;
		}
	}
	
	/// <summary>
	/// The PopoutDes search is independent of PopoutDesTitle. If one is found and the other is not,
	/// only the missing one's properties throw.
	/// </summary>
	public GameObject ccPopoutDes
	{
		get
		{
			if (!mPopoutDes)
			{
				mPopoutDes = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutDes");
			}
			
			return mPopoutDes;
		}
	}
	
	public Transform ccPopoutDesTransform
	{
		get
		{
			if (!mPopoutDesTransform)
			{
				mPopoutDesTransform = ccPopoutDes.transform;
			}
			
			return mPopoutDesTransform;
		}
	}
	
	public RectTransform ccPopoutDes_RectTransform
	{
		get
		{
			if (mPopoutDes_RectTransform == null)
			{
				mPopoutDes_RectTransform = ccPopoutDes.GetComponent<RectTransform>();
			}
			
			return mPopoutDes_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutDes_CanvasRenderer
	{
		get
		{
			if (mPopoutDes_CanvasRenderer == null)
			{
				mPopoutDes_CanvasRenderer = ccPopoutDes.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutDes_CanvasRenderer;
		}
	}
	
	public Text ccPopoutDes_Text
	{
		get
		{
			if (mPopoutDes_Text == null)
			{
				mPopoutDes_Text = ccPopoutDes.GetComponent<Text>();
			}
			
			return mPopoutDes_Text;
		}
	}
	
	/// <summary>
	/// PopoutLockDes follows the same five-accessor Text pattern as PopoutDes and is resolved by
	/// its own name search.
	/// </summary>
	public GameObject ccPopoutLockDes
	{
		get
		{
			if (!mPopoutLockDes)
			{
				mPopoutLockDes = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutLockDes");
			}
			
			return mPopoutLockDes;
		}
	}
	
	public Transform ccPopoutLockDesTransform
	{
		get
		{
			if (!mPopoutLockDesTransform)
			{
				mPopoutLockDesTransform = ccPopoutLockDes.transform;
			}
			
			return mPopoutLockDesTransform;
		}
	}
	
	public RectTransform ccPopoutLockDes_RectTransform
	{
		get
		{
			if (mPopoutLockDes_RectTransform == null)
			{
				mPopoutLockDes_RectTransform = ccPopoutLockDes.GetComponent<RectTransform>();
			}
			
			return mPopoutLockDes_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutLockDes_CanvasRenderer
	{
		get
		{
			if (mPopoutLockDes_CanvasRenderer == null)
			{
				mPopoutLockDes_CanvasRenderer = ccPopoutLockDes.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutLockDes_CanvasRenderer;
		}
	}
	
	public Text ccPopoutLockDes_Text
	{
		get
		{
			if (mPopoutLockDes_Text == null)
			{
				mPopoutLockDes_Text = ccPopoutLockDes.GetComponent<Text>();
			}
			
			return mPopoutLockDes_Text;
		}
	}
	
	/// <summary>
	/// PopoutBuyCrystal is the only object here with accessors for two button-type components,
	/// Button and CustomButton.
	/// </summary>
	public GameObject ccPopoutBuyCrystal
	{
		get
		{
			if (!mPopoutBuyCrystal)
			{
				mPopoutBuyCrystal = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutBuyCrystal");
			}
			
			return mPopoutBuyCrystal;
		}
	}
	
	public Transform ccPopoutBuyCrystalTransform
	{
		get
		{
			if (!mPopoutBuyCrystalTransform)
			{
				mPopoutBuyCrystalTransform = ccPopoutBuyCrystal.transform;
			}
			
			return mPopoutBuyCrystalTransform;
		}
	}
	
	public RectTransform ccPopoutBuyCrystal_RectTransform
	{
		get
		{
			if (mPopoutBuyCrystal_RectTransform == null)
			{
				mPopoutBuyCrystal_RectTransform = ccPopoutBuyCrystal.GetComponent<RectTransform>();
			}
			
			return mPopoutBuyCrystal_RectTransform;
		}
	}
	
	public CanvasRenderer ccPopoutBuyCrystal_CanvasRenderer
	{
		get
		{
			if (mPopoutBuyCrystal_CanvasRenderer == null)
			{
				mPopoutBuyCrystal_CanvasRenderer = ccPopoutBuyCrystal.GetComponent<CanvasRenderer>();
			}
			
			return mPopoutBuyCrystal_CanvasRenderer;
		}
	}
	
	public Image ccPopoutBuyCrystal_Image
	{
		get
		{
			if (mPopoutBuyCrystal_Image == null)
			{
				mPopoutBuyCrystal_Image = ccPopoutBuyCrystal.GetComponent<Image>();
			}
			
			return mPopoutBuyCrystal_Image;
		}
	}
	
	/// <summary>
	/// The Button and CustomButton caches are filled by separate GetComponent calls. One can be
	/// cached while the other is still null.
	/// </summary>
	public Button ccPopoutBuyCrystal_Button
	{
		get
		{
			if (mPopoutBuyCrystal_Button == null)
			{
				mPopoutBuyCrystal_Button = ccPopoutBuyCrystal.GetComponent<Button>();
			}
			
			return mPopoutBuyCrystal_Button;
		}
	}
	
	/// <summary>
	/// CustomButton is fetched with the same lazy null test as every other component accessor. If
	/// the object lacks one, each read repeats the GetComponent call.
	/// </summary>
	public CustomButton ccPopoutBuyCrystal_CustomButton
	{
		get
		{
			if (mPopoutBuyCrystal_CustomButton == null)
			{
				mPopoutBuyCrystal_CustomButton = ccPopoutBuyCrystal.GetComponent<CustomButton>();
			}
			
			return mPopoutBuyCrystal_CustomButton;
		}
	}
	
	/// <summary>
	/// ImageIcon exposes only a GameObject and a Transform accessor. Components on it have to be
	/// fetched through one of these.
	/// </summary>
	public GameObject ccImageIcon
	{
		get
		{
			if (!mImageIcon)
			{
				mImageIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageIcon");
			}
			
			return mImageIcon;
		}
	}
	
	/// <summary>
	/// This is the last lazily cached accessor in this part of the class. Like the others, it
	/// throws on read if the ImageIcon search found nothing.
	/// </summary>
	public Transform ccImageIconTransform
	{
		get
		{
			if (!mImageIconTransform)
			{
				mImageIconTransform = ccImageIcon.transform;
			}
			
			return mImageIconTransform;
		}
	}
}
