/*
 * Gives the GameScene partial class lazily cached access to named objects in its hierarchy, such
 * as the success, fail, unlock, countdown, rank, ad-reward, level-text and camera elements, and to
 * components on them. Each GameObject property finds its object by a fixed name through
 * YHUtils.FindGameObjectByNameInAllChildren, starting from this component's gameObject, and stores
 * the result in its own field. Transform and component properties read through the matching
 * GameObject property and then cache their own result. Nothing is looked up until a property is
 * first read. The first read pays for the search and GetComponent call, and later reads return the
 * stored reference.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public partial class GameScene : SceneBase
{


    /// <summary>
    /// Searches for the name "CrystalRewardNum" and keeps the result in mCrystalRewardNum. Example:
    /// the first read runs one search, and a second read returns the field without searching, as
    /// long as the object still exists.
    /// </summary>
    public GameObject ccCrystalRewardNum
    {
        get
        {
            // Unity overloads the bool conversion of UnityEngine.Object so that it is false both
            // for a null reference and for a destroyed object. A never-found or destroyed object
            // therefore triggers a fresh search on the next read.
            if (!mCrystalRewardNum)
            {
                // If the search yields null, the field stays null and every later read repeats the
                // search, so reading this every frame can cost one hierarchy search per frame.
                mCrystalRewardNum = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "CrystalRewardNum");
            }
            return mCrystalRewardNum;
        }
    }

    /// <summary>
    /// Goes through ccCrystalRewardNum rather than the field, so reading the Transform first still
    /// performs and caches the GameObject search.
    /// </summary>
    public Transform ccCrystalRewardNumTransform
    {
        get
        {
            if (!mCrystalRewardNumTransform)
            {
                // If ccCrystalRewardNum returns null, reading .transform on it throws
                // NullReferenceException, so the named object must be present before this property
                // is read.
                mCrystalRewardNumTransform = ccCrystalRewardNum.transform;
            }
            return mCrystalRewardNumTransform;
        }
    }

    /// <summary>
    /// Uses == null rather than the bool test. Unity overloads both on UnityEngine.Object to treat
    /// destroyed objects as null, so the effect is the same as the GameObject getters.
    /// </summary>
    public RectTransform ccCrystalRewardNum_RectTransform
    {
        get
        {
            if (mCrystalRewardNum_RectTransform == null)
            {
                // GetComponent returns null when the object has no RectTransform. The field then
                // stays null, and GetComponent runs again on every read until one is found.
                mCrystalRewardNum_RectTransform = ccCrystalRewardNum.GetComponent<RectTransform>();
            }
            return mCrystalRewardNum_RectTransform;
        }
    }

    public CanvasRenderer ccCrystalRewardNum_CanvasRenderer
    {
        get
        {
            if (mCrystalRewardNum_CanvasRenderer == null)
            {
                // Looked up on the same object as the Text below. Each component has its own cache
                // field, so fetching one does not fill the other.
                mCrystalRewardNum_CanvasRenderer = ccCrystalRewardNum.GetComponent<CanvasRenderer>();
            }
            return mCrystalRewardNum_CanvasRenderer;
        }
    }


    /// <summary>
    /// Returns the UnityEngine.UI.Text on CrystalRewardNum, so its text can be read or assigned
    /// without calling GetComponent on every access.
    /// </summary>
    public Text ccCrystalRewardNum_Text
    {
        get
        {
            if (mCrystalRewardNum_Text == null)
            {
                // When the cached object was destroyed, its cached components also compare equal
                // to null, so this refetches from whatever ccCrystalRewardNum now returns.
                mCrystalRewardNum_Text = ccCrystalRewardNum.GetComponent<Text>();
            }
            return mCrystalRewardNum_Text;
        }
    }


    /// <summary>
    /// Success exposes only the GameObject, Transform and RectTransform accessors here, with no
    /// graphic or renderer component getter.
    /// </summary>
    public GameObject ccSuccess
    {
        get
        {
            if (!mSuccess)
            {
                // Searches for the exact string "Success". Its result is cached separately from
                // the "Successbg" lookup, so the two properties never share a field.
                mSuccess = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Success");
            }
            return mSuccess;
        }
    }

    public Transform ccSuccessTransform
    {
        get
        {
            if (!mSuccessTransform)
            {
                // The Transform is cached with the bool test. It is only refreshed when the cached
                // Transform reads as null or destroyed, not when ccSuccess would now find a
                // different object.
                mSuccessTransform = ccSuccess.transform;
            }
            return mSuccessTransform;
        }
    }

    public RectTransform ccSuccess_RectTransform
    {
        get
        {
            if (mSuccess_RectTransform == null)
            {
                // A UI object's transform is a RectTransform, so this returns the same object as
                // ccSuccessTransform, typed for anchors and sizeDelta.
                mSuccess_RectTransform = ccSuccess.GetComponent<RectTransform>();
            }
            return mSuccess_RectTransform;
        }
    }


    /// <summary>
    /// Background object for the success screen, found by the name "Successbg". It has the widest
    /// set of accessors in this group: RectTransform, CanvasRenderer, Image and DOTweenAnimation.
    /// </summary>
    public GameObject ccSuccessbg
    {
        get
        {
            if (!mSuccessbg)
            {
                // Example: reading ccSuccessbg_Image first runs this search once through
                // ccSuccessbg, then runs GetComponent<Image>. A second read returns the cached
                // Image with neither call.
                mSuccessbg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Successbg");
            }
            return mSuccessbg;
        }
    }

    public Transform ccSuccessbgTransform
    {
        get
        {
            if (!mSuccessbgTransform)
            {
                mSuccessbgTransform = ccSuccessbg.transform;
            }
            return mSuccessbgTransform;
        }
    }

    public RectTransform ccSuccessbg_RectTransform
    {
        get
        {
            if (mSuccessbg_RectTransform == null)
            {
                // Nothing here keeps the RectTransform and Transform caches in step. Each is
                // filled on its own first read.
                mSuccessbg_RectTransform = ccSuccessbg.GetComponent<RectTransform>();
            }
            return mSuccessbg_RectTransform;
        }
    }

    public CanvasRenderer ccSuccessbg_CanvasRenderer
    {
        get
        {
            if (mSuccessbg_CanvasRenderer == null)
            {
                // CanvasRenderer is fetched separately from the Image on the same object, so
                // reading one leaves the other's field untouched.
                mSuccessbg_CanvasRenderer = ccSuccessbg.GetComponent<CanvasRenderer>();
            }
            return mSuccessbg_CanvasRenderer;
        }
    }


    public Image ccSuccessbg_Image
    {
        get
        {
            if (mSuccessbg_Image == null)
            {
                // Returns the UnityEngine.UI.Image on Successbg, or null if none is attached. In
                // that case GetComponent is retried on each read.
                mSuccessbg_Image = ccSuccessbg.GetComponent<Image>();
            }
            return mSuccessbg_Image;
        }
    }


    /// <summary>
    /// Returns the DOTweenAnimation component from the DOTween library configured on Successbg.
    /// This getter only fetches it, and does not play, restart or kill the tween.
    /// </summary>
    public DOTweenAnimation ccSuccessbg_DOTweenAnimation
    {
        get
        {
            if (mSuccessbg_DOTweenAnimation == null)
            {
                // If Successbg has no DOTweenAnimation, null is returned. A caller that
                // immediately calls a method on it would throw.
                mSuccessbg_DOTweenAnimation = ccSuccessbg.GetComponent<DOTweenAnimation>();
            }
            return mSuccessbg_DOTweenAnimation;
        }
    }


    /// <summary>
    /// Background for the unlock display, found by the name "UnlockBg". It has the same accessor
    /// set as the other image objects: Transform, RectTransform, CanvasRenderer and Image.
    /// </summary>
    public GameObject ccUnlockBg
    {
        get
        {
            if (!mUnlockBg)
            {
                // The search starts from this component's gameObject, so an object with this name
                // outside that hierarchy is not found by this property.
                mUnlockBg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnlockBg");
            }
            return mUnlockBg;
        }
    }

    public Transform ccUnlockBgTransform
    {
        get
        {
            if (!mUnlockBgTransform)
            {
                // Throws if ccUnlockBg is null, because .transform is read on the returned
                // reference without a check.
                mUnlockBgTransform = ccUnlockBg.transform;
            }
            return mUnlockBgTransform;
        }
    }

    public RectTransform ccUnlockBg_RectTransform
    {
        get
        {
            if (mUnlockBg_RectTransform == null)
            {
                mUnlockBg_RectTransform = ccUnlockBg.GetComponent<RectTransform>();
            }
            return mUnlockBg_RectTransform;
        }
    }

    public CanvasRenderer ccUnlockBg_CanvasRenderer
    {
        get
        {
            if (mUnlockBg_CanvasRenderer == null)
            {
                // Missing components are not an error here. GetComponent returns null and the
                // property passes that on.
                mUnlockBg_CanvasRenderer = ccUnlockBg.GetComponent<CanvasRenderer>();
            }
            return mUnlockBg_CanvasRenderer;
        }
    }


    public Image ccUnlockBg_Image
    {
        get
        {
            if (mUnlockBg_Image == null)
            {
                // The Image is cached on first success. A later swap of the sprite does not
                // invalidate it, because the cache holds the component, not its sprite.
                mUnlockBg_Image = ccUnlockBg.GetComponent<Image>();
            }
            return mUnlockBg_Image;
        }
    }


    /// <summary>
    /// Text object found by the name "UnlockRoleDes". Its Text component is exposed below,
    /// alongside the usual Transform and renderer accessors.
    /// </summary>
    public GameObject ccUnlockRoleDes
    {
        get
        {
            if (!mUnlockRoleDes)
            {
                // Each GameObject property has its own search. Reading several unlock properties
                // in a row runs one search per distinct name, and only on each one's first read.
                mUnlockRoleDes = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnlockRoleDes");
            }
            return mUnlockRoleDes;
        }
    }

    public Transform ccUnlockRoleDesTransform
    {
        get
        {
            if (!mUnlockRoleDesTransform)
            {
                // Caches the Transform, so later reads skip both the GameObject getter and the
                // .transform property access.
                mUnlockRoleDesTransform = ccUnlockRoleDes.transform;
            }
            return mUnlockRoleDesTransform;
        }
    }

    public RectTransform ccUnlockRoleDes_RectTransform
    {
        get
        {
            if (mUnlockRoleDes_RectTransform == null)
            {
                // The RectTransform cache is independent of ccUnlockRoleDesTransform, even though
                // both refer to the same transform when the object is a UI element.
                mUnlockRoleDes_RectTransform = ccUnlockRoleDes.GetComponent<RectTransform>();
            }
            return mUnlockRoleDes_RectTransform;
        }
    }

    public CanvasRenderer ccUnlockRoleDes_CanvasRenderer
    {
        get
        {
            if (mUnlockRoleDes_CanvasRenderer == null)
            {
                // The CanvasRenderer is the component that submits this Text's mesh to the canvas,
                // fetched and cached separately from the Text itself.
                mUnlockRoleDes_CanvasRenderer = ccUnlockRoleDes.GetComponent<CanvasRenderer>();
            }
            return mUnlockRoleDes_CanvasRenderer;
        }
    }


    public Text ccUnlockRoleDes_Text
    {
        get
        {
            if (mUnlockRoleDes_Text == null)
            {
                // Returns the Text on UnlockRoleDes. Assigning its text changes what is drawn,
                // while the reference cached here stays valid.
                mUnlockRoleDes_Text = ccUnlockRoleDes.GetComponent<Text>();
            }
            return mUnlockRoleDes_Text;
        }
    }


    /// <summary>
    /// Image object found by the name "UnlockRole". It is a separate lookup from "UnlockRoleDes"
    /// and "UnlockBg", each cached in its own field.
    /// </summary>
    public GameObject ccUnlockRole
    {
        get
        {
            if (!mUnlockRole)
            {
                // Because the search is by name, renaming the object in the hierarchy makes this
                // return whatever the search yields for the old name, and the component getters
                // below then act on that.
                mUnlockRole = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnlockRole");
            }
            return mUnlockRole;
        }
    }

    public Transform ccUnlockRoleTransform
    {
        get
        {
            if (!mUnlockRoleTransform)
            {
                // Reading this when ccUnlockRole is null throws, while the component getters in
                // the same group also dereference ccUnlockRole and throw the same way.
                mUnlockRoleTransform = ccUnlockRole.transform;
            }
            return mUnlockRoleTransform;
        }
    }

    public RectTransform ccUnlockRole_RectTransform
    {
        get
        {
            if (mUnlockRole_RectTransform == null)
            {
                // Filled on first read. A destroyed RectTransform compares equal to null, so it is
                // refetched.
                mUnlockRole_RectTransform = ccUnlockRole.GetComponent<RectTransform>();
            }
            return mUnlockRole_RectTransform;
        }
    }

    public CanvasRenderer ccUnlockRole_CanvasRenderer
    {
        get
        {
            if (mUnlockRole_CanvasRenderer == null)
            {
                // Same lazy pattern as the other CanvasRenderer getters, so the first read also
                // triggers the UnlockRole search if it has not run yet.
                mUnlockRole_CanvasRenderer = ccUnlockRole.GetComponent<CanvasRenderer>();
            }
            return mUnlockRole_CanvasRenderer;
        }
    }


    public Image ccUnlockRole_Image
    {
        get
        {
            if (mUnlockRole_Image == null)
            {
                // Returns the Image on UnlockRole, or null if none is attached, with a retry on
                // every read in that case.
                mUnlockRole_Image = ccUnlockRole.GetComponent<Image>();
            }
            return mUnlockRole_Image;
        }
    }


    /// <summary>
    /// Background of the unlock progress display, found by the name "UnlockProcessBg". It is paired
    /// with the UnlockProcess object below.
    /// </summary>
    public GameObject ccUnlockProcessBg
    {
        get
        {
            if (!mUnlockProcessBg)
            {
                // The search result is stored even if it is a different object than expected. Only
                // a null or destroyed result causes a new search.
                mUnlockProcessBg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnlockProcessBg");
            }
            return mUnlockProcessBg;
        }
    }

    public Transform ccUnlockProcessBgTransform
    {
        get
        {
            if (!mUnlockProcessBgTransform)
            {
                // The transform reference is stable for the life of the object, which is why
                // caching it once is enough.
                mUnlockProcessBgTransform = ccUnlockProcessBg.transform;
            }
            return mUnlockProcessBgTransform;
        }
    }

    public RectTransform ccUnlockProcessBg_RectTransform
    {
        get
        {
            if (mUnlockProcessBg_RectTransform == null)
            {
                // GetComponent is called only until a RectTransform is found. After that the field
                // short-circuits every read.
                mUnlockProcessBg_RectTransform = ccUnlockProcessBg.GetComponent<RectTransform>();
            }
            return mUnlockProcessBg_RectTransform;
        }
    }

    public CanvasRenderer ccUnlockProcessBg_CanvasRenderer
    {
        get
        {
            if (mUnlockProcessBg_CanvasRenderer == null)
            {
                // A separate cache from the Image below, so each of the two GetComponent calls
                // runs once at most while its component exists.
                mUnlockProcessBg_CanvasRenderer = ccUnlockProcessBg.GetComponent<CanvasRenderer>();
            }
            return mUnlockProcessBg_CanvasRenderer;
        }
    }


    public Image ccUnlockProcessBg_Image
    {
        get
        {
            if (mUnlockProcessBg_Image == null)
            {
                // Returns the Image on UnlockProcessBg. The foreground UnlockProcess has its own
                // Image getter and cache.
                mUnlockProcessBg_Image = ccUnlockProcessBg.GetComponent<Image>();
            }
            return mUnlockProcessBg_Image;
        }
    }


    /// <summary>
    /// Foreground object of the unlock progress pair, found by the name "UnlockProcess". A name
    /// search could also match a differently placed object with the same name, depending on how
    /// YHUtils searches.
    /// </summary>
    public GameObject ccUnlockProcess
    {
        get
        {
            if (!mUnlockProcess)
            {
                // Kept in mUnlockProcess, separate from mUnlockProcessBg, so reading one of the
                // pair never fills the other.
                mUnlockProcess = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UnlockProcess");
            }
            return mUnlockProcess;
        }
    }

    public Transform ccUnlockProcessTransform
    {
        get
        {
            if (!mUnlockProcessTransform)
            {
                // Throws NullReferenceException if no object was found for "UnlockProcess",
                // because the result is dereferenced directly.
                mUnlockProcessTransform = ccUnlockProcess.transform;
            }
            return mUnlockProcessTransform;
        }
    }

    public RectTransform ccUnlockProcess_RectTransform
    {
        get
        {
            if (mUnlockProcess_RectTransform == null)
            {
                // Like every getter here, this calls a Unity object API, so it must be read on the
                // main thread.
                mUnlockProcess_RectTransform = ccUnlockProcess.GetComponent<RectTransform>();
            }
            return mUnlockProcess_RectTransform;
        }
    }

    public CanvasRenderer ccUnlockProcess_CanvasRenderer
    {
        get
        {
            if (mUnlockProcess_CanvasRenderer == null)
            {
                // Fetched lazily, and null if the object has no CanvasRenderer.
                mUnlockProcess_CanvasRenderer = ccUnlockProcess.GetComponent<CanvasRenderer>();
            }
            return mUnlockProcess_CanvasRenderer;
        }
    }


    public Image ccUnlockProcess_Image
    {
        get
        {
            if (mUnlockProcess_Image == null)
            {
                // Returns the Image on UnlockProcess, cached after the first non-null result.
                mUnlockProcess_Image = ccUnlockProcess.GetComponent<Image>();
            }
            return mUnlockProcess_Image;
        }
    }


    /// <summary>
    /// Root of the fail display, found by the name "Fail". Like Success, it exposes only
    /// GameObject, Transform and RectTransform here.
    /// </summary>
    public GameObject ccFail
    {
        get
        {
            if (!mFail)
            {
                // A separate name from "FailText" below. The two results are cached in different
                // fields.
                mFail = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Fail");
            }
            return mFail;
        }
    }

    public Transform ccFailTransform
    {
        get
        {
            if (!mFailTransform)
            {
                // The Transform getter depends on ccFail, so it throws if the "Fail" object is
                // absent.
                mFailTransform = ccFail.transform;
            }
            return mFailTransform;
        }
    }

    public RectTransform ccFail_RectTransform
    {
        get
        {
            if (mFail_RectTransform == null)
            {
                // Returns the RectTransform of Fail, or null if the object is not a UI element.
                mFail_RectTransform = ccFail.GetComponent<RectTransform>();
            }
            return mFail_RectTransform;
        }
    }


    /// <summary>
    /// Background of the countdown display, found by the name "CountDownBg". It is paired with
    /// CountDown below, and each has an Image getter.
    /// </summary>
    public GameObject ccCountDownBg
    {
        get
        {
            if (!mCountDownBg)
            {
                // Searched once while found and alive. A destroyed result makes the bool test
                // false, so the next read searches again.
                mCountDownBg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "CountDownBg");
            }
            return mCountDownBg;
        }
    }

    public Transform ccCountDownBgTransform
    {
        get
        {
            if (!mCountDownBgTransform)
            {
                // Same dereference rule as the other Transform getters: ccCountDownBg must be
                // non-null here.
                mCountDownBgTransform = ccCountDownBg.transform;
            }
            return mCountDownBgTransform;
        }
    }

    public RectTransform ccCountDownBg_RectTransform
    {
        get
        {
            if (mCountDownBg_RectTransform == null)
            {
                // Lazy RectTransform fetch, retried on each read while GetComponent keeps
                // returning null.
                mCountDownBg_RectTransform = ccCountDownBg.GetComponent<RectTransform>();
            }
            return mCountDownBg_RectTransform;
        }
    }

    public CanvasRenderer ccCountDownBg_CanvasRenderer
    {
        get
        {
            if (mCountDownBg_CanvasRenderer == null)
            {
                // The CanvasRenderer cache is independent of the Image cache on the same object.
                mCountDownBg_CanvasRenderer = ccCountDownBg.GetComponent<CanvasRenderer>();
            }
            return mCountDownBg_CanvasRenderer;
        }
    }


    public Image ccCountDownBg_Image
    {
        get
        {
            if (mCountDownBg_Image == null)
            {
                // Returns the Image on CountDownBg.
                mCountDownBg_Image = ccCountDownBg.GetComponent<Image>();
            }
            return mCountDownBg_Image;
        }
    }


    /// <summary>
    /// Found by the exact string "CountDown". Whether "CountDownBg" could also match depends on how
    /// the YHUtils search compares names.
    /// </summary>
    public GameObject ccCountDown
    {
        get
        {
            if (!mCountDown)
            {
                // The first read of any CountDown accessor runs this search, and later accessors
                // reuse mCountDown.
                mCountDown = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "CountDown");
            }
            return mCountDown;
        }
    }

    public Transform ccCountDownTransform
    {
        get
        {
            if (!mCountDownTransform)
            {
                // Throws when ccCountDown is null, because .transform is read unchecked.
                mCountDownTransform = ccCountDown.transform;
            }
            return mCountDownTransform;
        }
    }

    public RectTransform ccCountDown_RectTransform
    {
        get
        {
            if (mCountDown_RectTransform == null)
            {
                // Cached after the first successful GetComponent.
                mCountDown_RectTransform = ccCountDown.GetComponent<RectTransform>();
            }
            return mCountDown_RectTransform;
        }
    }

    public CanvasRenderer ccCountDown_CanvasRenderer
    {
        get
        {
            if (mCountDown_CanvasRenderer == null)
            {
                // Fetched on demand, and null if the object has no CanvasRenderer.
                mCountDown_CanvasRenderer = ccCountDown.GetComponent<CanvasRenderer>();
            }
            return mCountDown_CanvasRenderer;
        }
    }


    public Image ccCountDown_Image
    {
        get
        {
            if (mCountDown_Image == null)
            {
                // Returns the Image on CountDown. Only the component reference is cached, so
                // changes to its fill or sprite are always current.
                mCountDown_Image = ccCountDown.GetComponent<Image>();
            }
            return mCountDown_Image;
        }
    }


    /// <summary>
    /// Text object of the fail display, found by the name "FailText". It exposes a Text component
    /// in addition to the layout accessors.
    /// </summary>
    public GameObject ccFailText
    {
        get
        {
            if (!mFailText)
            {
                // The search result is cached. It is repeated only while the field tests null or
                // destroyed.
                mFailText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "FailText");
            }
            return mFailText;
        }
    }

    public Transform ccFailTextTransform
    {
        get
        {
            if (!mFailTextTransform)
            {
                // Reads ccFailText, so it also triggers that search on first use.
                mFailTextTransform = ccFailText.transform;
            }
            return mFailTextTransform;
        }
    }

    public RectTransform ccFailText_RectTransform
    {
        get
        {
            if (mFailText_RectTransform == null)
            {
                // RectTransform lookup, cached independently of the Transform above.
                mFailText_RectTransform = ccFailText.GetComponent<RectTransform>();
            }
            return mFailText_RectTransform;
        }
    }

    public CanvasRenderer ccFailText_CanvasRenderer
    {
        get
        {
            if (mFailText_CanvasRenderer == null)
            {
                // CanvasRenderer for the FailText graphic, fetched and stored once found.
                mFailText_CanvasRenderer = ccFailText.GetComponent<CanvasRenderer>();
            }
            return mFailText_CanvasRenderer;
        }
    }


    public Text ccFailText_Text
    {
        get
        {
            if (mFailText_Text == null)
            {
                // Returns the Text on FailText. Its content can be changed through the returned
                // reference without refetching.
                mFailText_Text = ccFailText.GetComponent<Text>();
            }
            return mFailText_Text;
        }
    }


    /// <summary>
    /// Marker object found by the name "DownPoint". Only its Transform and RectTransform are
    /// exposed, for reading or setting its position.
    /// </summary>
    public GameObject ccDownPoint
    {
        get
        {
            if (!mDownPoint)
            {
                // A null result leaves mDownPoint null, and every read repeats the search.
                mDownPoint = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "DownPoint");
            }
            return mDownPoint;
        }
    }

    public Transform ccDownPointTransform
    {
        get
        {
            if (!mDownPointTransform)
            {
                // The cached Transform keeps pointing at the same object even if it is later moved
                // or reparented.
                mDownPointTransform = ccDownPoint.transform;
            }
            return mDownPointTransform;
        }
    }

    public RectTransform ccDownPoint_RectTransform
    {
        get
        {
            if (mDownPoint_RectTransform == null)
            {
                // Returns the RectTransform, or null if DownPoint is not a UI element.
                mDownPoint_RectTransform = ccDownPoint.GetComponent<RectTransform>();
            }
            return mDownPoint_RectTransform;
        }
    }


    /// <summary>
    /// Rank button found by the name "ButtonRank". Both a Button and a CustomButton are looked up
    /// on it, each with its own cache.
    /// </summary>
    public GameObject ccButtonRank
    {
        get
        {
            if (!mButtonRank)
            {
                // The first read of any ButtonRank accessor runs this search once.
                mButtonRank = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ButtonRank");
            }
            return mButtonRank;
        }
    }

    public Transform ccButtonRankTransform
    {
        get
        {
            if (!mButtonRankTransform)
            {
                // Throws if ccButtonRank is null.
                mButtonRankTransform = ccButtonRank.transform;
            }
            return mButtonRankTransform;
        }
    }

    public RectTransform ccButtonRank_RectTransform
    {
        get
        {
            if (mButtonRank_RectTransform == null)
            {
                // Cached after the first successful GetComponent.
                mButtonRank_RectTransform = ccButtonRank.GetComponent<RectTransform>();
            }
            return mButtonRank_RectTransform;
        }
    }

    public CanvasRenderer ccButtonRank_CanvasRenderer
    {
        get
        {
            if (mButtonRank_CanvasRenderer == null)
            {
                // Fetched separately from the Image, so both can be read without extra searches.
                mButtonRank_CanvasRenderer = ccButtonRank.GetComponent<CanvasRenderer>();
            }
            return mButtonRank_CanvasRenderer;
        }
    }


    public Image ccButtonRank_Image
    {
        get
        {
            if (mButtonRank_Image == null)
            {
                // Returns the Image that the Button typically uses as its graphic, fetched from
                // the same object.
                mButtonRank_Image = ccButtonRank.GetComponent<Image>();
            }
            return mButtonRank_Image;
        }
    }


    public Button ccButtonRank_Button
    {
        get
        {
            if (mButtonRank_Button == null)
            {
                // Returns the UnityEngine.UI.Button on ButtonRank. Adding listeners to its onClick
                // through this reference does not refetch the component.
                mButtonRank_Button = ccButtonRank.GetComponent<Button>();
            }
            return mButtonRank_Button;
        }
    }


    public CustomButton ccButtonRank_CustomButton
    {
        get
        {
            if (mButtonRank_CustomButton == null)
            {
                // CustomButton is looked up on the same object as Button. One may be found while
                // the other is null, because the two caches are filled independently.
                mButtonRank_CustomButton = ccButtonRank.GetComponent<CustomButton>();
            }
            return mButtonRank_CustomButton;
        }
    }


    /// <summary>
    /// Text object found by the name "RankText", with the usual Transform, RectTransform,
    /// CanvasRenderer and Text accessors.
    /// </summary>
    public GameObject ccRankText
    {
        get
        {
            if (!mRankText)
            {
                // The result is cached, and the search is repeated only for a null or destroyed
                // object.
                mRankText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RankText");
            }
            return mRankText;
        }
    }

    public Transform ccRankTextTransform
    {
        get
        {
            if (!mRankTextTransform)
            {
                // Dereferences ccRankText directly, so the object must exist.
                mRankTextTransform = ccRankText.transform;
            }
            return mRankTextTransform;
        }
    }

    public RectTransform ccRankText_RectTransform
    {
        get
        {
            if (mRankText_RectTransform == null)
            {
                // Lazy RectTransform lookup.
                mRankText_RectTransform = ccRankText.GetComponent<RectTransform>();
            }
            return mRankText_RectTransform;
        }
    }

    public CanvasRenderer ccRankText_CanvasRenderer
    {
        get
        {
            if (mRankText_CanvasRenderer == null)
            {
                // Lazy CanvasRenderer lookup, independent of the Text cache.
                mRankText_CanvasRenderer = ccRankText.GetComponent<CanvasRenderer>();
            }
            return mRankText_CanvasRenderer;
        }
    }


    public Text ccRankText_Text
    {
        get
        {
            if (mRankText_Text == null)
            {
                // Returns the Text on RankText.
                mRankText_Text = ccRankText.GetComponent<Text>();
            }
            return mRankText_Text;
        }
    }


    /// <summary>
    /// Ad button object found by the name "Ads". Like ButtonRank, it exposes an Image, a Button and
    /// a CustomButton.
    /// </summary>
    public GameObject ccAds
    {
        get
        {
            if (!mAds)
            {
                // The search is shared by every Ads accessor through this property, so it runs at
                // most once while the object lives.
                mAds = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Ads");
            }
            return mAds;
        }
    }

    public Transform ccAdsTransform
    {
        get
        {
            if (!mAdsTransform)
            {
                // Throws if no "Ads" object was found.
                mAdsTransform = ccAds.transform;
            }
            return mAdsTransform;
        }
    }

    public RectTransform ccAds_RectTransform
    {
        get
        {
            if (mAds_RectTransform == null)
            {
                // Cached once GetComponent succeeds.
                mAds_RectTransform = ccAds.GetComponent<RectTransform>();
            }
            return mAds_RectTransform;
        }
    }

    public CanvasRenderer ccAds_CanvasRenderer
    {
        get
        {
            if (mAds_CanvasRenderer == null)
            {
                // Cached once GetComponent succeeds, separately from the Image.
                mAds_CanvasRenderer = ccAds.GetComponent<CanvasRenderer>();
            }
            return mAds_CanvasRenderer;
        }
    }


    public Image ccAds_Image
    {
        get
        {
            if (mAds_Image == null)
            {
                // Returns the Image on Ads.
                mAds_Image = ccAds.GetComponent<Image>();
            }
            return mAds_Image;
        }
    }


    public Button ccAds_Button
    {
        get
        {
            if (mAds_Button == null)
            {
                // Returns the Button on Ads. A Button disabled through interactable stays cached,
                // because only a null or destroyed component is refetched.
                mAds_Button = ccAds.GetComponent<Button>();
            }
            return mAds_Button;
        }
    }


    public CustomButton ccAds_CustomButton
    {
        get
        {
            if (mAds_CustomButton == null)
            {
                // Separate CustomButton cache. Reading ccAds_Button does not fill it.
                mAds_CustomButton = ccAds.GetComponent<CustomButton>();
            }
            return mAds_CustomButton;
        }
    }


    /// <summary>
    /// Image object found by the name "WatchAdRewardGold". It has a sibling lookup for
    /// "WatchAdRewardGem" with the same accessor set.
    /// </summary>
    public GameObject ccWatchAdRewardGold
    {
        get
        {
            if (!mWatchAdRewardGold)
            {
                // Cached after the first non-null search result.
                mWatchAdRewardGold = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "WatchAdRewardGold");
            }
            return mWatchAdRewardGold;
        }
    }

    public Transform ccWatchAdRewardGoldTransform
    {
        get
        {
            if (!mWatchAdRewardGoldTransform)
            {
                // Throws if ccWatchAdRewardGold is null.
                mWatchAdRewardGoldTransform = ccWatchAdRewardGold.transform;
            }
            return mWatchAdRewardGoldTransform;
        }
    }

    public RectTransform ccWatchAdRewardGold_RectTransform
    {
        get
        {
            if (mWatchAdRewardGold_RectTransform == null)
            {
                // Lazy RectTransform lookup.
                mWatchAdRewardGold_RectTransform = ccWatchAdRewardGold.GetComponent<RectTransform>();
            }
            return mWatchAdRewardGold_RectTransform;
        }
    }

    public CanvasRenderer ccWatchAdRewardGold_CanvasRenderer
    {
        get
        {
            if (mWatchAdRewardGold_CanvasRenderer == null)
            {
                // Lazy CanvasRenderer lookup.
                mWatchAdRewardGold_CanvasRenderer = ccWatchAdRewardGold.GetComponent<CanvasRenderer>();
            }
            return mWatchAdRewardGold_CanvasRenderer;
        }
    }


    public Image ccWatchAdRewardGold_Image
    {
        get
        {
            if (mWatchAdRewardGold_Image == null)
            {
                // Returns the Image on WatchAdRewardGold. Toggling the gold and gem objects is
                // done through their GameObject properties, not here.
                mWatchAdRewardGold_Image = ccWatchAdRewardGold.GetComponent<Image>();
            }
            return mWatchAdRewardGold_Image;
        }
    }


    /// <summary>
    /// Image object found by the name "WatchAdRewardGem", cached independently of the gold variant.
    /// </summary>
    public GameObject ccWatchAdRewardGem
    {
        get
        {
            if (!mWatchAdRewardGem)
            {
                // Runs once while the result is alive. A destroyed result is searched for again.
                mWatchAdRewardGem = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "WatchAdRewardGem");
            }
            return mWatchAdRewardGem;
        }
    }

    public Transform ccWatchAdRewardGemTransform
    {
        get
        {
            if (!mWatchAdRewardGemTransform)
            {
                // Throws if ccWatchAdRewardGem is null.
                mWatchAdRewardGemTransform = ccWatchAdRewardGem.transform;
            }
            return mWatchAdRewardGemTransform;
        }
    }

    public RectTransform ccWatchAdRewardGem_RectTransform
    {
        get
        {
            if (mWatchAdRewardGem_RectTransform == null)
            {
                // Lazy RectTransform lookup.
                mWatchAdRewardGem_RectTransform = ccWatchAdRewardGem.GetComponent<RectTransform>();
            }
            return mWatchAdRewardGem_RectTransform;
        }
    }

    public CanvasRenderer ccWatchAdRewardGem_CanvasRenderer
    {
        get
        {
            if (mWatchAdRewardGem_CanvasRenderer == null)
            {
                // Lazy CanvasRenderer lookup.
                mWatchAdRewardGem_CanvasRenderer = ccWatchAdRewardGem.GetComponent<CanvasRenderer>();
            }
            return mWatchAdRewardGem_CanvasRenderer;
        }
    }


    public Image ccWatchAdRewardGem_Image
    {
        get
        {
            if (mWatchAdRewardGem_Image == null)
            {
                // Returns the Image on WatchAdRewardGem.
                mWatchAdRewardGem_Image = ccWatchAdRewardGem.GetComponent<Image>();
            }
            return mWatchAdRewardGem_Image;
        }
    }


    /// <summary>
    /// Text object found by the name "AdRewardRate". Its Text component is exposed for reading or
    /// assigning the shown value.
    /// </summary>
    public GameObject ccAdRewardRate
    {
        get
        {
            if (!mAdRewardRate)
            {
                // Cached after the first non-null result.
                mAdRewardRate = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "AdRewardRate");
            }
            return mAdRewardRate;
        }
    }

    public Transform ccAdRewardRateTransform
    {
        get
        {
            if (!mAdRewardRateTransform)
            {
                // Throws if ccAdRewardRate is null.
                mAdRewardRateTransform = ccAdRewardRate.transform;
            }
            return mAdRewardRateTransform;
        }
    }

    public RectTransform ccAdRewardRate_RectTransform
    {
        get
        {
            if (mAdRewardRate_RectTransform == null)
            {
                // Lazy RectTransform lookup.
                mAdRewardRate_RectTransform = ccAdRewardRate.GetComponent<RectTransform>();
            }
            return mAdRewardRate_RectTransform;
        }
    }

    public CanvasRenderer ccAdRewardRate_CanvasRenderer
    {
        get
        {
            if (mAdRewardRate_CanvasRenderer == null)
            {
                // Lazy CanvasRenderer lookup.
                mAdRewardRate_CanvasRenderer = ccAdRewardRate.GetComponent<CanvasRenderer>();
            }
            return mAdRewardRate_CanvasRenderer;
        }
    }


    public Text ccAdRewardRate_Text
    {
        get
        {
            if (mAdRewardRate_Text == null)
            {
                // Returns the Text on AdRewardRate, or null if the object has no Text component.
                mAdRewardRate_Text = ccAdRewardRate.GetComponent<Text>();
            }
            return mAdRewardRate_Text;
        }
    }


    /// <summary>
    /// Object found by the name "WatchAdRewardNumber". Only its Transform and RectTransform are
    /// exposed here, with no component getter for its content.
    /// </summary>
    public GameObject ccWatchAdRewardNumber
    {
        get
        {
            if (!mWatchAdRewardNumber)
            {
                // Cached after the first non-null result.
                mWatchAdRewardNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "WatchAdRewardNumber");
            }
            return mWatchAdRewardNumber;
        }
    }

    public Transform ccWatchAdRewardNumberTransform
    {
        get
        {
            if (!mWatchAdRewardNumberTransform)
            {
                // Throws if ccWatchAdRewardNumber is null.
                mWatchAdRewardNumberTransform = ccWatchAdRewardNumber.transform;
            }
            return mWatchAdRewardNumberTransform;
        }
    }

    public RectTransform ccWatchAdRewardNumber_RectTransform
    {
        get
        {
            if (mWatchAdRewardNumber_RectTransform == null)
            {
                // Returns its RectTransform, or null if it is not a UI element.
                mWatchAdRewardNumber_RectTransform = ccWatchAdRewardNumber.GetComponent<RectTransform>();
            }
            return mWatchAdRewardNumber_RectTransform;
        }
    }
    /// <summary>
    /// Reads ccButtonStart, which is declared further down. Member order does not matter in C#, so
    /// this triggers that search on first use.
    /// </summary>
    public Button ccButtonStart_Button
    {
        get
        {
            if (mButtonStart_Button == null)
            {
                // Returns the Button on ButtonStart, or null with a retry on each read if none is
                // attached.
                mButtonStart_Button = ccButtonStart.GetComponent<Button>();
            }
            return mButtonStart_Button;
        }
    }
    /// <summary>
    /// Depends on ccCanvas. Because the object is found by the name "Canvas", the RectTransform
    /// returned is that object's, whichever match the search yields.
    /// </summary>
    public RectTransform ccCanvas_RectTransform
    {
        get
        {
            if (mCanvas_RectTransform == null)
            {
                // Cached after the first successful GetComponent.
                mCanvas_RectTransform = ccCanvas.GetComponent<RectTransform>();
            }
            return mCanvas_RectTransform;
        }
    }
    /// <summary>
    /// this.gameObject is the same reference as gameObject in the other getters. The search root is
    /// identical.
    /// </summary>
    public GameObject ccChallengeGameLose
    {
        get
        {
            if (!mChallengeGameLose)
            {
                // Found by the name "ChallengeGameLose". It is distinct from "GameLose", and the
                // two are cached in separate fields.
                mChallengeGameLose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeGameLose");
            }
            return mChallengeGameLose;
        }
    }
    public Image ccChallengeGameLose_Image
    {
        get
        {
            if (mChallengeGameLose_Image == null)
            {
                // Returns the Image on ChallengeGameLose, fetched through the GameObject getter so
                // the search runs first if needed.
                mChallengeGameLose_Image = ccChallengeGameLose.GetComponent<Image>();
            }
            return mChallengeGameLose_Image;
        }
    }
    public GameObject ccChallengeGamePass
    {
        get
        {
            if (!mChallengeGamePass)
            {
                // Found by the name "ChallengeGamePass", cached separately from "GamePass".
                mChallengeGamePass = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChallengeGamePass");
            }
            return mChallengeGamePass;
        }
    }
    public Image ccChallengeGamePass_Image
    {
        get
        {
            if (mChallengeGamePass_Image == null)
            {
                // Returns the Image on ChallengeGamePass.
                mChallengeGamePass_Image = ccChallengeGamePass.GetComponent<Image>();
            }
            return mChallengeGamePass_Image;
        }
    }
    /// <summary>
    /// Exposes only the GameObject for "CommonBg", typically for toggling it active. It has no
    /// Transform or component getter.
    /// </summary>
    public GameObject ccCommonBg
    {
        get
        {
            if (!mCommonBg)
            {
                // Cached after the first non-null search result.
                mCommonBg = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CommonBg");
            }
            return mCommonBg;
        }
    }
    public GameObject ccGameIn
    {
        get
        {
            if (!mGameIn)
            {
                // Found by the name "GameIn". Only the GameObject is exposed.
                mGameIn = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GameIn");
            }
            return mGameIn;
        }
    }
    public GameObject ccGameLose
    {
        get
        {
            if (!mGameLose)
            {
                // Found by the name "GameLose". It is separate from "GameLoseImageText", which has
                // its own search and Image getter.
                mGameLose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GameLose");
            }
            return mGameLose;
        }
    }
    public GameObject ccGameLoseImageText
    {
        get
        {
            if (!mGameLoseImageText)
            {
                // Found by the name "GameLoseImageText".
                mGameLoseImageText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GameLoseImageText");
            }
            return mGameLoseImageText;
        }
    }
    public Image ccGameLoseImageText_Image
    {
        get
        {
            if (mGameLoseImageText_Image == null)
            {
                // Returns the Image on GameLoseImageText.
                mGameLoseImageText_Image = ccGameLoseImageText.GetComponent<Image>();
            }
            return mGameLoseImageText_Image;
        }
    }
    public GameObject ccGameOver
    {
        get
        {
            if (!mGameOver)
            {
                // Found by the name "GameOver". Only the GameObject is exposed.
                mGameOver = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GameOver");
            }
            return mGameOver;
        }
    }
    public GameObject ccGamePass
    {
        get
        {
            if (!mGamePass)
            {
                // Found by the name "GamePass". Only the GameObject is exposed.
                mGamePass = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GamePass");
            }
            return mGamePass;
        }
    }
    public GameObject ccGamePassImageText
    {
        get
        {
            if (!mGamePassImageText)
            {
                // Found by the name "GamePassImageText".
                mGamePassImageText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GamePassImageText");
            }
            return mGamePassImageText;
        }
    }
    public Image ccGamePassImageText_Image
    {
        get
        {
            if (mGamePassImageText_Image == null)
            {
                // Returns the Image on GamePassImageText.
                mGamePassImageText_Image = ccGamePassImageText.GetComponent<Image>();
            }
            return mGamePassImageText_Image;
        }
    }
    /// <summary>
    /// Reads ccGoldRewardNum, declared further down. The first read therefore runs the
    /// "GoldRewardNum" search and then GetComponent&lt;Text&gt;.
    /// </summary>
    public Text ccGoldRewardNum_Text
    {
        get
        {
            if (mGoldRewardNum_Text == null)
            {
                mGoldRewardNum_Text = ccGoldRewardNum.GetComponent<Text>();
            }
            return mGoldRewardNum_Text;
        }
    }
    public GameObject ccKillStaker
    {
        get
        {
            if (!mKillStaker)
            {
                // Found by the name "KillStaker". Its number and title texts have their own
                // searches below.
                mKillStaker = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "KillStaker");
            }
            return mKillStaker;
        }
    }
    /// <summary>
    /// Depends on ccKillStakerNumber. It throws if that object is absent, because GetComponent is
    /// called on the result without a check.
    /// </summary>
    public Text ccKillStakerNumber_Text
    {
        get
        {
            if (mKillStakerNumber_Text == null)
            {
                mKillStakerNumber_Text = ccKillStakerNumber.GetComponent<Text>();
            }
            return mKillStakerNumber_Text;
        }
    }
    /// <summary>
    /// Depends on ccKillStakerTitle, with the same dereference rule as the number text.
    /// </summary>
    public Text ccKillStakerTitle_Text
    {
        get
        {
            if (mKillStakerTitle_Text == null)
            {
                mKillStakerTitle_Text = ccKillStakerTitle.GetComponent<Text>();
            }
            return mKillStakerTitle_Text;
        }
    }
    /// <summary>
    /// The camera object is found by the child name "MainCamera" under this object, not through
    /// Camera.main or the MainCamera tag.
    /// </summary>
    public Camera ccMainCamera_Camera
    {
        get
        {
            if (mMainCamera_Camera == null)
            {
                // Returns the Camera component on that object, cached once found.
                mMainCamera_Camera = ccMainCamera.GetComponent<Camera>();
            }
            return mMainCamera_Camera;
        }
    }
    public Text ccRewardDes_Text
    {
        get
        {
            if (mRewardDes_Text == null)
            {
                // Depends on ccRewardDes and returns its Text.
                mRewardDes_Text = ccRewardDes.GetComponent<Text>();
            }
            return mRewardDes_Text;
        }
    }
    public GameObject ccScene3d
    {
        get
        {
            if (!mScene3d)
            {
                // Found by the name "Scene3d". Only the GameObject is exposed.
                mScene3d = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Scene3d");
            }
            return mScene3d;
        }
    }
    public Text ccTextGameOverLevel_Text
    {
        get
        {
            if (mTextGameOverLevel_Text == null)
            {
                // Depends on ccTextGameOverLevel and returns its Text.
                mTextGameOverLevel_Text = ccTextGameOverLevel.GetComponent<Text>();
            }
            return mTextGameOverLevel_Text;
        }
    }
    public GameObject ccTextLevel
    {
        get
        {
            if (!mTextLevel)
            {
                // Found by the name "TextLevel". It is separate from "TextGameOverLevel", with its
                // own cached field.
                mTextLevel = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextLevel");
            }
            return mTextLevel;
        }
    }
    public Text ccTextLevel_Text
    {
        get
        {
            if (mTextLevel_Text == null)
            {
                // Returns the Text on TextLevel.
                mTextLevel_Text = ccTextLevel.GetComponent<Text>();
            }
            return mTextLevel_Text;
        }
    }
    public Text ccTextPlayerName_Text
    {
        get
        {
            if (mTextPlayerName_Text == null)
            {
                // Depends on ccTextPlayerName and returns its Text.
                mTextPlayerName_Text = ccTextPlayerName.GetComponent<Text>();
            }
            return mTextPlayerName_Text;
        }
    }
    public Text ccTextStart_Text
    {
        get
        {
            if (mTextStart_Text == null)
            {
                // Depends on ccTextStart and returns its Text.
                mTextStart_Text = ccTextStart.GetComponent<Text>();
            }
            return mTextStart_Text;
        }
    }
    public GameObject ccButtonStart
    {
        get
        {
            if (!mButtonStart)
            {
                // Found by the name "ButtonStart". It is used by ccButtonStart_Button above.
                mButtonStart = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonStart");
            }
            return mButtonStart;
        }
    }
    public GameObject ccCanvas
    {
        get
        {
            if (!mCanvas)
            {
                // Found by the name "Canvas". If several descendants share that name, which one is
                // cached depends on the YHUtils search.
                mCanvas = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Canvas");
            }
            return mCanvas;
        }
    }
    public GameObject ccGoldRewardNum
    {
        get
        {
            if (!mGoldRewardNum)
            {
                // Found by the name "GoldRewardNum". It backs ccGoldRewardNum_Text above.
                mGoldRewardNum = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "GoldRewardNum");
            }
            return mGoldRewardNum;
        }
    }
    public GameObject ccKillStakerNumber
    {
        get
        {
            if (!mKillStakerNumber)
            {
                // Found by the name "KillStakerNumber". It backs ccKillStakerNumber_Text above.
                mKillStakerNumber = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "KillStakerNumber");
            }
            return mKillStakerNumber;
        }
    }
    public GameObject ccKillStakerTitle
    {
        get
        {
            if (!mKillStakerTitle)
            {
                // Found by the name "KillStakerTitle". It backs ccKillStakerTitle_Text above.
                mKillStakerTitle = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "KillStakerTitle");
            }
            return mKillStakerTitle;
        }
    }
    public GameObject ccMainCamera
    {
        get
        {
            if (!mMainCamera)
            {
                // Found by the name "MainCamera". It backs ccMainCamera_Camera above.
                mMainCamera = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "MainCamera");
            }
            return mMainCamera;
        }
    }
    public GameObject ccRewardDes
    {
        get
        {
            if (!mRewardDes)
            {
                // Found by the name "RewardDes". It backs ccRewardDes_Text above.
                mRewardDes = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RewardDes");
            }
            return mRewardDes;
        }
    }
    public GameObject ccTextGameOverLevel
    {
        get
        {
            if (!mTextGameOverLevel)
            {
                // Found by the name "TextGameOverLevel". It backs ccTextGameOverLevel_Text above.
                mTextGameOverLevel = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextGameOverLevel");
            }
            return mTextGameOverLevel;
        }
    }
    public GameObject ccTextPlayerName
    {
        get
        {
            if (!mTextPlayerName)
            {
                // Found by the name "TextPlayerName". It backs ccTextPlayerName_Text above.
                mTextPlayerName = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextPlayerName");
            }
            return mTextPlayerName;
        }
    }
    public GameObject ccTextStart
    {
        get
        {
            if (!mTextStart)
            {
                // Found by the name "TextStart". It backs ccTextStart_Text above, and is cached
                // after the first non-null result.
                mTextStart = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextStart");
            }
            return mTextStart;
        }
    }
}
