/*
 * Gives the rest of GameScene lazy, cached access to named elements of its own UI hierarchy: four
 * line images, several text labels, two buttons, a few images and a countdown element with an
 * Animator. Each element has a GameObject getter that, on first use, passes this scene's
 * gameObject and a fixed name string to YHUtils.FindGameObjectByNameInAllChildren and stores the
 * result in a backing field. The Transform, RectTransform, CanvasRenderer, Image, Text, Button and
 * Animator getters for that element read the component from that GameObject and cache it too. No
 * call order is needed, because every component getter goes through its element's GameObject
 * getter, so the first access of any kind runs the search. Later gets return the stored reference
 * without walking the hierarchy again.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public partial class GameScene : SceneBase
{
	/// <summary>
	/// Resolves the Image on the object that ccWarningDown returns and caches it. Like every
	/// component getter here, it calls GetComponent only while the backing field compares equal to
	/// null.
	/// </summary>
	public Image ccWarningDown_Image
	{ 
		get 
		{
			// UnityEngine.Object overloads ==, so an unassigned field and a destroyed component
			// both count as null here. A destroyed Image therefore leads to a fresh GetComponent
			// on the next get instead of a dead reference.
			if (mWarningDown_Image == null)
			{
				// When the object carries no Image, GetComponent yields null and the field stays
				// null, so every later get repeats the lookup instead of caching the miss.
				mWarningDown_Image = ccWarningDown.GetComponent<Image> ();
			}
			return mWarningDown_Image;
		}
	}
	/// <summary>
	/// Finds the object named "LineUp_r" on first use. The four Line getters share this pattern and
	/// differ only in the name string and the backing field.
	/// </summary>
	public GameObject ccLineUp_r
	{ 
		get 
		{ 
			// The implicit bool conversion of UnityEngine.Object is false for both null and
			// destroyed objects. If the found object is destroyed later, the next get searches
			// again instead of returning the dead object.
			if (!mLineUp_r)
			{
				// The search gets this scene's gameObject as its root plus the literal name.
				// Whatever it returns is stored as is, and a null result only means the next get
				// searches again.
				mLineUp_r = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "LineUp_r");
			}
			return mLineUp_r;
		}
	}
	/// <summary>
	/// Caches the Transform of ccLineUp_r. Reading it goes through the GameObject getter, so a
	/// first read here also runs the name search.
	/// </summary>
	public Transform    ccLineUp_rTransform
	{ 
		get 
		{
			// Uses the same implicit bool test as the GameObject getter, so a Transform whose
			// object was destroyed is fetched again rather than returned.
			if (!mLineUp_rTransform)
			{
				// GameObject.transform always has a value on a live object, so unlike the
				// GetComponent getters this field is filled as soon as the GameObject resolves.
				mLineUp_rTransform = ccLineUp_r.transform;
			}
			return mLineUp_rTransform;
		}
	}
	/// <summary>
	/// On a UI object the RectTransform is the object's transform, so this returns the same
	/// component as ccLineUp_rTransform, typed for anchors and size. GetComponent returns null if
	/// the object has only a plain Transform.
	/// </summary>
	public RectTransform ccLineUp_r_RectTransform
	{ 
		get 
		{
			if (mLineUp_r_RectTransform == null)
			{
				// Once stored, this reference stays bound to the first object found, until this
				// component itself is destroyed. That holds even if ccLineUp_r is later searched
				// again and resolves to another object.
				mLineUp_r_RectTransform = ccLineUp_r.GetComponent<RectTransform> ();
			}
			return mLineUp_r_RectTransform;
		}
	}
	/// <summary>
	/// Caches the CanvasRenderer of the same object. It is a separate component from the Image
	/// below, but both are read from the GameObject that ccLineUp_r returns.
	/// </summary>
	public CanvasRenderer ccLineUp_r_CanvasRenderer
	{ 
		get 
		{
			if (mLineUp_r_CanvasRenderer == null)
			{
				mLineUp_r_CanvasRenderer = ccLineUp_r.GetComponent<CanvasRenderer> ();
			}
			return mLineUp_r_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image of LineUp_r. A missing Image leaves the field null, so each get retries
	/// GetComponent and returns null.
	/// </summary>
	public Image ccLineUp_r_Image
	{ 
		get 
		{
			if (mLineUp_r_Image == null)
			{
				mLineUp_r_Image = ccLineUp_r.GetComponent<Image> ();
			}
			return mLineUp_r_Image;
		}
	}
	/// <summary>
	/// Finds "LineDown_r", the second of the four line objects, with the same
	/// search-once-then-cache rule.
	/// </summary>
	public GameObject ccLineDown_r
	{ 
		get 
		{ 
			if (!mLineDown_r)
			{
				mLineDown_r = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "LineDown_r");
			}
			return mLineDown_r;
		}
	}
	public Transform    ccLineDown_rTransform
	{ 
		get 
		{
			// If LineDown_r could not be found, ccLineDown_r yields null, and reading .transform
			// on that result fails at this point rather than returning null.
			if (!mLineDown_rTransform)
			{
				mLineDown_rTransform = ccLineDown_r.transform;
			}
			return mLineDown_rTransform;
		}
	}
	public RectTransform ccLineDown_r_RectTransform
	{ 
		get 
		{
			if (mLineDown_r_RectTransform == null)
			{
				// Depends on ccLineDown_r resolving first, because GetComponent is called on
				// whatever that getter returns.
				mLineDown_r_RectTransform = ccLineDown_r.GetComponent<RectTransform> ();
			}
			return mLineDown_r_RectTransform;
		}
	}
	public CanvasRenderer ccLineDown_r_CanvasRenderer
	{ 
		get 
		{
			if (mLineDown_r_CanvasRenderer == null)
			{
				mLineDown_r_CanvasRenderer = ccLineDown_r.GetComponent<CanvasRenderer> ();
			}
			return mLineDown_r_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image of LineDown_r. Changes made through the returned reference act on the live
	/// component, because the cache holds that component and not a copy.
	/// </summary>
	public Image ccLineDown_r_Image
	{ 
		get 
		{
			if (mLineDown_r_Image == null)
			{
				mLineDown_r_Image = ccLineDown_r.GetComponent<Image> ();
			}
			return mLineDown_r_Image;
		}
	}
	/// <summary>
	/// Finds "LineUp_l", the left counterpart of LineUp_r. Its getters mirror the right-hand set
	/// one for one.
	/// </summary>
	public GameObject ccLineUp_l
	{ 
		get 
		{ 
			if (!mLineUp_l)
			{
				mLineUp_l = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "LineUp_l");
			}
			return mLineUp_l;
		}
	}
	public Transform    ccLineUp_lTransform
	{ 
		get 
		{
			if (!mLineUp_lTransform)
			{
				mLineUp_lTransform = ccLineUp_l.transform;
			}
			return mLineUp_lTransform;
		}
	}
	public RectTransform ccLineUp_l_RectTransform
	{ 
		get 
		{
			if (mLineUp_l_RectTransform == null)
			{
				mLineUp_l_RectTransform = ccLineUp_l.GetComponent<RectTransform> ();
			}
			return mLineUp_l_RectTransform;
		}
	}
	public CanvasRenderer ccLineUp_l_CanvasRenderer
	{ 
		get 
		{
			if (mLineUp_l_CanvasRenderer == null)
			{
				mLineUp_l_CanvasRenderer = ccLineUp_l.GetComponent<CanvasRenderer> ();
			}
			return mLineUp_l_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image of LineUp_l, under the same null-retry rule as the other Image getters.
	/// </summary>
	public Image ccLineUp_l_Image
	{ 
		get 
		{
			if (mLineUp_l_Image == null)
			{
				mLineUp_l_Image = ccLineUp_l.GetComponent<Image> ();
			}
			return mLineUp_l_Image;
		}
	}
	/// <summary>
	/// Finds "LineDown_l", the last of the four line objects.
	/// </summary>
	public GameObject ccLineDown_l
	{ 
		get 
		{ 
			if (!mLineDown_l)
			{
				mLineDown_l = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "LineDown_l");
			}
			return mLineDown_l;
		}
	}
	public Transform    ccLineDown_lTransform
	{ 
		get 
		{
			if (!mLineDown_lTransform)
			{
				mLineDown_lTransform = ccLineDown_l.transform;
			}
			return mLineDown_lTransform;
		}
	}
	public RectTransform ccLineDown_l_RectTransform
	{ 
		get 
		{
			if (mLineDown_l_RectTransform == null)
			{
				mLineDown_l_RectTransform = ccLineDown_l.GetComponent<RectTransform> ();
			}
			return mLineDown_l_RectTransform;
		}
	}
	public CanvasRenderer ccLineDown_l_CanvasRenderer
	{ 
		get 
		{
			if (mLineDown_l_CanvasRenderer == null)
			{
				mLineDown_l_CanvasRenderer = ccLineDown_l.GetComponent<CanvasRenderer> ();
			}
			return mLineDown_l_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image of LineDown_l. Like each Line getter, it shares no cache with the
	/// right-hand or upper objects, so each of the four is searched for independently.
	/// </summary>
	public Image ccLineDown_l_Image
	{ 
		get 
		{
			if (mLineDown_l_Image == null)
			{
				mLineDown_l_Image = ccLineDown_l.GetComponent<Image> ();
			}
			return mLineDown_l_Image;
		}
	}
	/// <summary>
	/// Finds "ChallengeTitle". Unlike the line objects, this element exposes a Text rather than an
	/// Image.
	/// </summary>
	public GameObject ccChallengeTitle
	{ 
		get 
		{ 
			if (!mChallengeTitle)
			{
				mChallengeTitle = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeTitle");
			}
			return mChallengeTitle;
		}
	}
	public Transform    ccChallengeTitleTransform
	{ 
		get 
		{
			if (!mChallengeTitleTransform)
			{
				mChallengeTitleTransform = ccChallengeTitle.transform;
			}
			return mChallengeTitleTransform;
		}
	}
	public RectTransform ccChallengeTitle_RectTransform
	{ 
		get 
		{
			if (mChallengeTitle_RectTransform == null)
			{
				mChallengeTitle_RectTransform = ccChallengeTitle.GetComponent<RectTransform> ();
			}
			return mChallengeTitle_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeTitle_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeTitle_CanvasRenderer == null)
			{
				mChallengeTitle_CanvasRenderer = ccChallengeTitle.GetComponent<CanvasRenderer> ();
			}
			return mChallengeTitle_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ChallengeTitle. Setting its text through the returned reference changes
	/// the displayed label directly.
	/// </summary>
	public Text ccChallengeTitle_Text
	{ 
		get 
		{
			if (mChallengeTitle_Text == null)
			{
				mChallengeTitle_Text = ccChallengeTitle.GetComponent<Text> ();
			}
			return mChallengeTitle_Text;
		}
	}
	/// <summary>
	/// Finds "ChallengeCountDownPoint". This is the only element here with an Animator getter, and
	/// it exposes no CanvasRenderer or graphic.
	/// </summary>
	public GameObject ccChallengeCountDownPoint
	{ 
		get 
		{ 
			if (!mChallengeCountDownPoint)
			{
				mChallengeCountDownPoint = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeCountDownPoint");
			}
			return mChallengeCountDownPoint;
		}
	}
	public Transform    ccChallengeCountDownPointTransform
	{ 
		get 
		{
			if (!mChallengeCountDownPointTransform)
			{
				mChallengeCountDownPointTransform = ccChallengeCountDownPoint.transform;
			}
			return mChallengeCountDownPointTransform;
		}
	}
	public RectTransform ccChallengeCountDownPoint_RectTransform
	{ 
		get 
		{
			if (mChallengeCountDownPoint_RectTransform == null)
			{
				mChallengeCountDownPoint_RectTransform = ccChallengeCountDownPoint.GetComponent<RectTransform> ();
			}
			return mChallengeCountDownPoint_RectTransform;
		}
	}
	/// <summary>
	/// Caches the Animator on ChallengeCountDownPoint. If the object has no Animator, each get
	/// repeats GetComponent and returns null.
	/// </summary>
	public Animator ccChallengeCountDownPoint_Animator
	{ 
		get 
		{
			if (mChallengeCountDownPoint_Animator == null)
			{
				mChallengeCountDownPoint_Animator = ccChallengeCountDownPoint.GetComponent<Animator> ();
			}
			return mChallengeCountDownPoint_Animator;
		}
	}
	/// <summary>
	/// Finds "ChallengeDownPoint". This element offers only GameObject, Transform and RectTransform
	/// getters, so it carries position and size but no graphic accessed here.
	/// </summary>
	public GameObject ccChallengeDownPoint
	{ 
		get 
		{ 
			if (!mChallengeDownPoint)
			{
				mChallengeDownPoint = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeDownPoint");
			}
			return mChallengeDownPoint;
		}
	}
	public Transform    ccChallengeDownPointTransform
	{ 
		get 
		{
			if (!mChallengeDownPointTransform)
			{
				mChallengeDownPointTransform = ccChallengeDownPoint.transform;
			}
			return mChallengeDownPointTransform;
		}
	}
	public RectTransform ccChallengeDownPoint_RectTransform
	{ 
		get 
		{
			if (mChallengeDownPoint_RectTransform == null)
			{
				// Resolves through ccChallengeDownPoint, so the first call here is also the first
				// search for that object.
				mChallengeDownPoint_RectTransform = ccChallengeDownPoint.GetComponent<RectTransform> ();
			}
			return mChallengeDownPoint_RectTransform;
		}
	}
	/// <summary>
	/// Finds "AcceptChallenge". This object carries both an Image and a Button, and both are read
	/// from the one object this getter returns.
	/// </summary>
	public GameObject ccAcceptChallenge
	{ 
		get 
		{ 
			if (!mAcceptChallenge)
			{
				mAcceptChallenge = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "AcceptChallenge");
			}
			return mAcceptChallenge;
		}
	}
	public Transform    ccAcceptChallengeTransform
	{ 
		get 
		{
			if (!mAcceptChallengeTransform)
			{
				mAcceptChallengeTransform = ccAcceptChallenge.transform;
			}
			return mAcceptChallengeTransform;
		}
	}
	public RectTransform ccAcceptChallenge_RectTransform
	{ 
		get 
		{
			if (mAcceptChallenge_RectTransform == null)
			{
				mAcceptChallenge_RectTransform = ccAcceptChallenge.GetComponent<RectTransform> ();
			}
			return mAcceptChallenge_RectTransform;
		}
	}
	public CanvasRenderer ccAcceptChallenge_CanvasRenderer
	{ 
		get 
		{
			if (mAcceptChallenge_CanvasRenderer == null)
			{
				mAcceptChallenge_CanvasRenderer = ccAcceptChallenge.GetComponent<CanvasRenderer> ();
			}
			return mAcceptChallenge_CanvasRenderer;
		}
	}
	public Image ccAcceptChallenge_Image
	{ 
		get 
		{
			if (mAcceptChallenge_Image == null)
			{
				mAcceptChallenge_Image = ccAcceptChallenge.GetComponent<Image> ();
			}
			return mAcceptChallenge_Image;
		}
	}
	/// <summary>
	/// Caches the Button on AcceptChallenge. Listeners attached through this reference stay on that
	/// same live component for as long as it exists.
	/// </summary>
	public Button ccAcceptChallenge_Button
	{ 
		get 
		{
			if (mAcceptChallenge_Button == null)
			{
				mAcceptChallenge_Button = ccAcceptChallenge.GetComponent<Button> ();
			}
			return mAcceptChallenge_Button;
		}
	}
	/// <summary>
	/// Finds "AcceptChallengeText" by its own name string. That search is separate from the one for
	/// AcceptChallenge, even if the two objects are related in the scene.
	/// </summary>
	public GameObject ccAcceptChallengeText
	{ 
		get 
		{ 
			if (!mAcceptChallengeText)
			{
				mAcceptChallengeText = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "AcceptChallengeText");
			}
			return mAcceptChallengeText;
		}
	}
	public Transform    ccAcceptChallengeTextTransform
	{ 
		get 
		{
			if (!mAcceptChallengeTextTransform)
			{
				mAcceptChallengeTextTransform = ccAcceptChallengeText.transform;
			}
			return mAcceptChallengeTextTransform;
		}
	}
	public RectTransform ccAcceptChallengeText_RectTransform
	{ 
		get 
		{
			if (mAcceptChallengeText_RectTransform == null)
			{
				mAcceptChallengeText_RectTransform = ccAcceptChallengeText.GetComponent<RectTransform> ();
			}
			return mAcceptChallengeText_RectTransform;
		}
	}
	public CanvasRenderer ccAcceptChallengeText_CanvasRenderer
	{ 
		get 
		{
			if (mAcceptChallengeText_CanvasRenderer == null)
			{
				mAcceptChallengeText_CanvasRenderer = ccAcceptChallengeText.GetComponent<CanvasRenderer> ();
			}
			return mAcceptChallengeText_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on AcceptChallengeText, with the same null-retry behaviour as the other Text
	/// getters.
	/// </summary>
	public Text ccAcceptChallengeText_Text
	{ 
		get 
		{
			if (mAcceptChallengeText_Text == null)
			{
				mAcceptChallengeText_Text = ccAcceptChallengeText.GetComponent<Text> ();
			}
			return mAcceptChallengeText_Text;
		}
	}
	/// <summary>
	/// Finds "RefuseChallenge", which mirrors AcceptChallenge with an Image and a Button on the
	/// same object.
	/// </summary>
	public GameObject ccRefuseChallenge
	{ 
		get 
		{ 
			if (!mRefuseChallenge)
			{
				mRefuseChallenge = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "RefuseChallenge");
			}
			return mRefuseChallenge;
		}
	}
	public Transform    ccRefuseChallengeTransform
	{ 
		get 
		{
			if (!mRefuseChallengeTransform)
			{
				mRefuseChallengeTransform = ccRefuseChallenge.transform;
			}
			return mRefuseChallengeTransform;
		}
	}
	public RectTransform ccRefuseChallenge_RectTransform
	{ 
		get 
		{
			if (mRefuseChallenge_RectTransform == null)
			{
				mRefuseChallenge_RectTransform = ccRefuseChallenge.GetComponent<RectTransform> ();
			}
			return mRefuseChallenge_RectTransform;
		}
	}
	public CanvasRenderer ccRefuseChallenge_CanvasRenderer
	{ 
		get 
		{
			if (mRefuseChallenge_CanvasRenderer == null)
			{
				mRefuseChallenge_CanvasRenderer = ccRefuseChallenge.GetComponent<CanvasRenderer> ();
			}
			return mRefuseChallenge_CanvasRenderer;
		}
	}
	public Image ccRefuseChallenge_Image
	{ 
		get 
		{
			if (mRefuseChallenge_Image == null)
			{
				mRefuseChallenge_Image = ccRefuseChallenge.GetComponent<Image> ();
			}
			return mRefuseChallenge_Image;
		}
	}
	/// <summary>
	/// Caches the Button on RefuseChallenge. It is independent of ccAcceptChallenge_Button, so the
	/// two buttons never share a cached reference.
	/// </summary>
	public Button ccRefuseChallenge_Button
	{ 
		get 
		{
			if (mRefuseChallenge_Button == null)
			{
				mRefuseChallenge_Button = ccRefuseChallenge.GetComponent<Button> ();
			}
			return mRefuseChallenge_Button;
		}
	}
	/// <summary>
	/// Finds "RefuseChallengeText", whose Text getter reads from this object and not from
	/// RefuseChallenge.
	/// </summary>
	public GameObject ccRefuseChallengeText
	{ 
		get 
		{ 
			if (!mRefuseChallengeText)
			{
				mRefuseChallengeText = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "RefuseChallengeText");
			}
			return mRefuseChallengeText;
		}
	}
	public Transform    ccRefuseChallengeTextTransform
	{ 
		get 
		{
			if (!mRefuseChallengeTextTransform)
			{
				mRefuseChallengeTextTransform = ccRefuseChallengeText.transform;
			}
			return mRefuseChallengeTextTransform;
		}
	}
	public RectTransform ccRefuseChallengeText_RectTransform
	{ 
		get 
		{
			if (mRefuseChallengeText_RectTransform == null)
			{
				mRefuseChallengeText_RectTransform = ccRefuseChallengeText.GetComponent<RectTransform> ();
			}
			return mRefuseChallengeText_RectTransform;
		}
	}
	public CanvasRenderer ccRefuseChallengeText_CanvasRenderer
	{ 
		get 
		{
			if (mRefuseChallengeText_CanvasRenderer == null)
			{
				mRefuseChallengeText_CanvasRenderer = ccRefuseChallengeText.GetComponent<CanvasRenderer> ();
			}
			return mRefuseChallengeText_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on RefuseChallengeText.
	/// </summary>
	public Text ccRefuseChallengeText_Text
	{ 
		get 
		{
			if (mRefuseChallengeText_Text == null)
			{
				mRefuseChallengeText_Text = ccRefuseChallengeText.GetComponent<Text> ();
			}
			return mRefuseChallengeText_Text;
		}
	}
	/// <summary>
	/// Finds "ChallengeCountDownBg", an element with an Image, searched on first use like the rest.
	/// </summary>
	public GameObject ccChallengeCountDownBg
	{ 
		get 
		{ 
			if (!mChallengeCountDownBg)
			{
				mChallengeCountDownBg = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeCountDownBg");
			}
			return mChallengeCountDownBg;
		}
	}
	public Transform    ccChallengeCountDownBgTransform
	{ 
		get 
		{
			if (!mChallengeCountDownBgTransform)
			{
				mChallengeCountDownBgTransform = ccChallengeCountDownBg.transform;
			}
			return mChallengeCountDownBgTransform;
		}
	}
	public RectTransform ccChallengeCountDownBg_RectTransform
	{ 
		get 
		{
			if (mChallengeCountDownBg_RectTransform == null)
			{
				mChallengeCountDownBg_RectTransform = ccChallengeCountDownBg.GetComponent<RectTransform> ();
			}
			return mChallengeCountDownBg_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeCountDownBg_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeCountDownBg_CanvasRenderer == null)
			{
				mChallengeCountDownBg_CanvasRenderer = ccChallengeCountDownBg.GetComponent<CanvasRenderer> ();
			}
			return mChallengeCountDownBg_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ChallengeCountDownBg.
	/// </summary>
	public Image ccChallengeCountDownBg_Image
	{ 
		get 
		{
			if (mChallengeCountDownBg_Image == null)
			{
				mChallengeCountDownBg_Image = ccChallengeCountDownBg.GetComponent<Image> ();
			}
			return mChallengeCountDownBg_Image;
		}
	}
	/// <summary>
	/// Finds "ChallengePlayerImage". It pairs with ChallengeEnemyImage below, but each is looked up
	/// and cached on its own.
	/// </summary>
	public GameObject ccChallengePlayerImage
	{ 
		get 
		{ 
			if (!mChallengePlayerImage)
			{
				mChallengePlayerImage = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengePlayerImage");
			}
			return mChallengePlayerImage;
		}
	}
	public Transform    ccChallengePlayerImageTransform
	{ 
		get 
		{
			if (!mChallengePlayerImageTransform)
			{
				mChallengePlayerImageTransform = ccChallengePlayerImage.transform;
			}
			return mChallengePlayerImageTransform;
		}
	}
	public RectTransform ccChallengePlayerImage_RectTransform
	{ 
		get 
		{
			if (mChallengePlayerImage_RectTransform == null)
			{
				mChallengePlayerImage_RectTransform = ccChallengePlayerImage.GetComponent<RectTransform> ();
			}
			return mChallengePlayerImage_RectTransform;
		}
	}
	public CanvasRenderer ccChallengePlayerImage_CanvasRenderer
	{ 
		get 
		{
			if (mChallengePlayerImage_CanvasRenderer == null)
			{
				mChallengePlayerImage_CanvasRenderer = ccChallengePlayerImage.GetComponent<CanvasRenderer> ();
			}
			return mChallengePlayerImage_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ChallengePlayerImage. Assigning a sprite through this reference acts on
	/// the live component.
	/// </summary>
	public Image ccChallengePlayerImage_Image
	{ 
		get 
		{
			if (mChallengePlayerImage_Image == null)
			{
				mChallengePlayerImage_Image = ccChallengePlayerImage.GetComponent<Image> ();
			}
			return mChallengePlayerImage_Image;
		}
	}
	/// <summary>
	/// Finds "ChallengeEnemyImage" with the same search-once rule as ChallengePlayerImage.
	/// </summary>
	public GameObject ccChallengeEnemyImage
	{ 
		get 
		{ 
			if (!mChallengeEnemyImage)
			{
				mChallengeEnemyImage = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeEnemyImage");
			}
			return mChallengeEnemyImage;
		}
	}
	public Transform    ccChallengeEnemyImageTransform
	{ 
		get 
		{
			if (!mChallengeEnemyImageTransform)
			{
				mChallengeEnemyImageTransform = ccChallengeEnemyImage.transform;
			}
			return mChallengeEnemyImageTransform;
		}
	}
	public RectTransform ccChallengeEnemyImage_RectTransform
	{ 
		get 
		{
			if (mChallengeEnemyImage_RectTransform == null)
			{
				mChallengeEnemyImage_RectTransform = ccChallengeEnemyImage.GetComponent<RectTransform> ();
			}
			return mChallengeEnemyImage_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeEnemyImage_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeEnemyImage_CanvasRenderer == null)
			{
				mChallengeEnemyImage_CanvasRenderer = ccChallengeEnemyImage.GetComponent<CanvasRenderer> ();
			}
			return mChallengeEnemyImage_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ChallengeEnemyImage.
	/// </summary>
	public Image ccChallengeEnemyImage_Image
	{ 
		get 
		{
			if (mChallengeEnemyImage_Image == null)
			{
				mChallengeEnemyImage_Image = ccChallengeEnemyImage.GetComponent<Image> ();
			}
			return mChallengeEnemyImage_Image;
		}
	}
	/// <summary>
	/// Finds "ChallengeCountDown", an Image element distinct from ChallengeCountDownPoint and
	/// ChallengeCountDownBg, each with its own name string.
	/// </summary>
	public GameObject ccChallengeCountDown
	{ 
		get 
		{ 
			if (!mChallengeCountDown)
			{
				mChallengeCountDown = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeCountDown");
			}
			return mChallengeCountDown;
		}
	}
	public Transform    ccChallengeCountDownTransform
	{ 
		get 
		{
			if (!mChallengeCountDownTransform)
			{
				mChallengeCountDownTransform = ccChallengeCountDown.transform;
			}
			return mChallengeCountDownTransform;
		}
	}
	public RectTransform ccChallengeCountDown_RectTransform
	{ 
		get 
		{
			if (mChallengeCountDown_RectTransform == null)
			{
				mChallengeCountDown_RectTransform = ccChallengeCountDown.GetComponent<RectTransform> ();
			}
			return mChallengeCountDown_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeCountDown_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeCountDown_CanvasRenderer == null)
			{
				mChallengeCountDown_CanvasRenderer = ccChallengeCountDown.GetComponent<CanvasRenderer> ();
			}
			return mChallengeCountDown_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ChallengeCountDown.
	/// </summary>
	public Image ccChallengeCountDown_Image
	{ 
		get 
		{
			if (mChallengeCountDown_Image == null)
			{
				mChallengeCountDown_Image = ccChallengeCountDown.GetComponent<Image> ();
			}
			return mChallengeCountDown_Image;
		}
	}
	/// <summary>
	/// Finds "ChallengeCountDownTextBefore", a Text element separate from ChallengeCountDownText.
	/// </summary>
	public GameObject ccChallengeCountDownTextBefore
	{ 
		get 
		{ 
			if (!mChallengeCountDownTextBefore)
			{
				mChallengeCountDownTextBefore = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeCountDownTextBefore");
			}
			return mChallengeCountDownTextBefore;
		}
	}
	public Transform    ccChallengeCountDownTextBeforeTransform
	{ 
		get 
		{
			if (!mChallengeCountDownTextBeforeTransform)
			{
				mChallengeCountDownTextBeforeTransform = ccChallengeCountDownTextBefore.transform;
			}
			return mChallengeCountDownTextBeforeTransform;
		}
	}
	public RectTransform ccChallengeCountDownTextBefore_RectTransform
	{ 
		get 
		{
			if (mChallengeCountDownTextBefore_RectTransform == null)
			{
				mChallengeCountDownTextBefore_RectTransform = ccChallengeCountDownTextBefore.GetComponent<RectTransform> ();
			}
			return mChallengeCountDownTextBefore_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeCountDownTextBefore_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeCountDownTextBefore_CanvasRenderer == null)
			{
				mChallengeCountDownTextBefore_CanvasRenderer = ccChallengeCountDownTextBefore.GetComponent<CanvasRenderer> ();
			}
			return mChallengeCountDownTextBefore_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ChallengeCountDownTextBefore.
	/// </summary>
	public Text ccChallengeCountDownTextBefore_Text
	{ 
		get 
		{
			if (mChallengeCountDownTextBefore_Text == null)
			{
				mChallengeCountDownTextBefore_Text = ccChallengeCountDownTextBefore.GetComponent<Text> ();
			}
			return mChallengeCountDownTextBefore_Text;
		}
	}
	/// <summary>
	/// Finds "ChallengeCountDownText". Because both strings are passed to the search as exact
	/// literals, this getter and the TextBefore getter keep separate caches.
	/// </summary>
	public GameObject ccChallengeCountDownText
	{ 
		get 
		{ 
			if (!mChallengeCountDownText)
			{
				mChallengeCountDownText = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeCountDownText");
			}
			return mChallengeCountDownText;
		}
	}
	public Transform    ccChallengeCountDownTextTransform
	{ 
		get 
		{
			if (!mChallengeCountDownTextTransform)
			{
				mChallengeCountDownTextTransform = ccChallengeCountDownText.transform;
			}
			return mChallengeCountDownTextTransform;
		}
	}
	public RectTransform ccChallengeCountDownText_RectTransform
	{ 
		get 
		{
			if (mChallengeCountDownText_RectTransform == null)
			{
				mChallengeCountDownText_RectTransform = ccChallengeCountDownText.GetComponent<RectTransform> ();
			}
			return mChallengeCountDownText_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeCountDownText_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeCountDownText_CanvasRenderer == null)
			{
				mChallengeCountDownText_CanvasRenderer = ccChallengeCountDownText.GetComponent<CanvasRenderer> ();
			}
			return mChallengeCountDownText_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ChallengeCountDownText. Repeated updates of the shown number reuse this
	/// one reference without another search or GetComponent call.
	/// </summary>
	public Text ccChallengeCountDownText_Text
	{ 
		get 
		{
			if (mChallengeCountDownText_Text == null)
			{
				mChallengeCountDownText_Text = ccChallengeCountDownText.GetComponent<Text> ();
			}
			return mChallengeCountDownText_Text;
		}
	}
	/// <summary>
	/// Finds "ChallengeDes", the last element in this set, which exposes a Text.
	/// </summary>
	public GameObject ccChallengeDes
	{ 
		get 
		{ 
			if (!mChallengeDes)
			{
				mChallengeDes = YHUtils.FindGameObjectByNameInAllChildren (gameObject, "ChallengeDes");
			}
			return mChallengeDes;
		}
	}
	public Transform    ccChallengeDesTransform
	{ 
		get 
		{
			if (!mChallengeDesTransform)
			{
				mChallengeDesTransform = ccChallengeDes.transform;
			}
			return mChallengeDesTransform;
		}
	}
	public RectTransform ccChallengeDes_RectTransform
	{ 
		get 
		{
			if (mChallengeDes_RectTransform == null)
			{
				mChallengeDes_RectTransform = ccChallengeDes.GetComponent<RectTransform> ();
			}
			return mChallengeDes_RectTransform;
		}
	}
	public CanvasRenderer ccChallengeDes_CanvasRenderer
	{ 
		get 
		{
			if (mChallengeDes_CanvasRenderer == null)
			{
				mChallengeDes_CanvasRenderer = ccChallengeDes.GetComponent<CanvasRenderer> ();
			}
			return mChallengeDes_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ChallengeDes. As with every getter here, a null result is not cached, so
	/// a missing component is looked up again on each access.
	/// </summary>
	public Text ccChallengeDes_Text
	{ 
		get 
		{
			if (mChallengeDes_Text == null)
			{
				mChallengeDes_Text = ccChallengeDes.GetComponent<Text> ();
			}
			return mChallengeDes_Text;
		}
	}
}
