/*
 * Gives the store scene lazily cached access to the UI pieces of its popups: the cost and ads
 * controls, the watch counters, the equipment button and text, and the player window with its
 * title, crystal purchase button, cost number and ads button. For each named object, one accessor
 * finds the GameObject by searching this scene's children for a fixed name string. The other
 * accessors for that object derive its Transform or call GetComponent on it, so any accessor in a
 * group can trigger the search on first use. Each result is stored in a backing field and returned
 * from there on later calls, and no call order is needed between accessors.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ツリーにせずにハードコードする
/// </summary>
public partial class StoreScene : SceneBase
{
    #region Unity UI Component Cache
    /// <summary>
    /// The icon's accessors start from ccImageIcon rather than a name search of their own, so how
    /// the icon object is found depends on that accessor, and these getters only add component
    /// lookups on top of it.
    /// </summary>
    public RectTransform ccImageIcon_RectTransform
    {
        get
        {
            // Comparing a UnityEngine.Object with == null uses Unity's overloaded operator, which
            // also reports a destroyed object as null, so if the cached RectTransform's object has
            // been destroyed this getter calls GetComponent again instead of returning the dead
            // reference.
            if (mImageIcon_RectTransform == null)
            {
                // GetComponent, like most Unity API calls, is only valid on the main thread, so
                // none of these getters should be read from worker threads.
                mImageIcon_RectTransform = ccImageIcon.GetComponent<RectTransform>();
            }
            return mImageIcon_RectTransform;
        }
    }
    /// <summary>
    /// The CanvasRenderer carries renderer-level settings such as SetAlpha, which are kept apart
    /// from the Image's own color, so fading through this component and tinting through the Image
    /// act on different values.
    /// </summary>
    public CanvasRenderer ccImageIcon_CanvasRenderer
    {
        get
        {
            if (mImageIcon_CanvasRenderer == null)
            {
                mImageIcon_CanvasRenderer = ccImageIcon.GetComponent<CanvasRenderer>();
            }
            return mImageIcon_CanvasRenderer;
        }
    }
    /// <summary>
    /// If the icon carries no Image, GetComponent yields null, the field stays null, and every
    /// later call repeats the GetComponent, so callers get null rather than an exception from this
    /// getter.
    /// </summary>
    public Image ccImageIcon_Image
    {
        get
        {
            if (mImageIcon_Image == null)
            {
                mImageIcon_Image = ccImageIcon.GetComponent<Image>();
            }
            return mImageIcon_Image;
        }
    }

    /// <summary>
    /// The name search runs only while mPopoutCostCrystalNumber tests false, and later calls skip
    /// it. Renaming the child in the hierarchy means this string no longer refers to it, and every
    /// accessor in this group is affected, because they all reach the object through this getter.
    /// </summary>
    public GameObject ccPopoutCostCrystalNumber
    {
        get
        {
            // The ! operator on a GameObject uses Unity's implicit bool conversion, which is false
            // for both a null reference and a destroyed object, so it behaves like the == null
            // checks used for the component fields.
            if (!mPopoutCostCrystalNumber)
            {
                // The search is rooted at this scene's own gameObject, so only objects in its
                // subtree are candidates; if it returns nothing, the field remains empty and the
                // next call searches again, so repeated access to an absent object costs a full
                // search each time.
                mPopoutCostCrystalNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutCostCrystalNumber");
            }
            return mPopoutCostCrystalNumber;
        }
    }
    /// <summary>
    /// The Transform getter reads .transform from the GameObject accessor; if that accessor returns
    /// null, this line throws instead of returning null, unlike the component getters, which only
    /// pass null along.
    /// </summary>
    public Transform ccPopoutCostCrystalNumberTransform
    {
        get
        {
            if (!mPopoutCostCrystalNumberTransform)
            {
                // Reading .transform is cheap, but the value is still cached, so after the first
                // call this getter makes no call into the GameObject accessor at all.
                mPopoutCostCrystalNumberTransform = ccPopoutCostCrystalNumber.transform;
            }
            return mPopoutCostCrystalNumberTransform;
        }
    }
    /// <summary>
    /// When the object is a UI element its transform is the RectTransform itself, so this getter
    /// and the Transform getter above hold the same component typed two ways; the RectTransform
    /// type is what exposes anchors, pivot and sizeDelta.
    /// </summary>
    public RectTransform ccPopoutCostCrystalNumber_RectTransform
    {
        get
        {
            if (mPopoutCostCrystalNumber_RectTransform == null)
            {
                mPopoutCostCrystalNumber_RectTransform = ccPopoutCostCrystalNumber.GetComponent<RectTransform>();
            }
            return mPopoutCostCrystalNumber_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutCostCrystalNumber_CanvasRenderer
    {
        get
        {
            if (mPopoutCostCrystalNumber_CanvasRenderer == null)
            {
                mPopoutCostCrystalNumber_CanvasRenderer = ccPopoutCostCrystalNumber.GetComponent<CanvasRenderer>();
            }
            return mPopoutCostCrystalNumber_CanvasRenderer;
        }
    }
    /// <summary>
    /// The string this object displays is read or replaced through the Text's text property, so the
    /// cost number shown here is set through this getter.
    /// </summary>
    public Text ccPopoutCostCrystalNumber_Text
    {
        get
        {
            if (mPopoutCostCrystalNumber_Text == null)
            {
                mPopoutCostCrystalNumber_Text = ccPopoutCostCrystalNumber.GetComponent<Text>();
            }
            return mPopoutCostCrystalNumber_Text;
        }
    }
    /// <summary>
    /// Every other accessor of the ads object goes through this getter, so whichever one is used
    /// first pays for the search and the rest reuse mPopoutAds.
    /// </summary>
    public GameObject ccPopoutAds
    {
        get
        {
            if (!mPopoutAds)
            {
                mPopoutAds = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutAds");
            }
            return mPopoutAds;
        }
    }
    public Transform ccPopoutAdsTransform
    {
        get
        {
            if (!mPopoutAdsTransform)
            {
                mPopoutAdsTransform = ccPopoutAds.transform;
            }
            return mPopoutAdsTransform;
        }
    }
    public RectTransform ccPopoutAds_RectTransform
    {
        get
        {
            if (mPopoutAds_RectTransform == null)
            {
                mPopoutAds_RectTransform = ccPopoutAds.GetComponent<RectTransform>();
            }
            return mPopoutAds_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutAds_CanvasRenderer
    {
        get
        {
            if (mPopoutAds_CanvasRenderer == null)
            {
                mPopoutAds_CanvasRenderer = ccPopoutAds.GetComponent<CanvasRenderer>();
            }
            return mPopoutAds_CanvasRenderer;
        }
    }
    public Image ccPopoutAds_Image
    {
        get
        {
            if (mPopoutAds_Image == null)
            {
                mPopoutAds_Image = ccPopoutAds.GetComponent<Image>();
            }
            return mPopoutAds_Image;
        }
    }
    /// <summary>
    /// Button and CustomButton on the same object are cached in separate fields and fetched by
    /// separate GetComponent calls, so reading one does not fill the other's cache.
    /// </summary>
    public Button ccPopoutAds_Button
    {
        get
        {
            if (mPopoutAds_Button == null)
            {
                mPopoutAds_Button = ccPopoutAds.GetComponent<Button>();
            }
            return mPopoutAds_Button;
        }
    }
    /// <summary>
    /// Example with nothing cached: reading this property makes ccPopoutAds search for "PopoutAds"
    /// and store it, then runs GetComponent&lt;CustomButton&gt; and stores that; a following read
    /// of ccPopoutAds_Image runs only GetComponent&lt;Image&gt;, and a second read of this property
    /// does one field check and returns.
    /// </summary>
    public CustomButton ccPopoutAds_CustomButton
    {
        get
        {
            if (mPopoutAds_CustomButton == null)
            {
                mPopoutAds_CustomButton = ccPopoutAds.GetComponent<CustomButton>();
            }
            return mPopoutAds_CustomButton;
        }
    }
    /// <summary>
    /// This group exposes only display components, Text and Shadow, and no Button, so nothing
    /// reached through these accessors takes input for the watch count.
    /// </summary>
    public GameObject ccPopoutWatchCount
    {
        get
        {
            if (!mPopoutWatchCount)
            {
                mPopoutWatchCount = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutWatchCount");
            }
            return mPopoutWatchCount;
        }
    }
    public Transform ccPopoutWatchCountTransform
    {
        get
        {
            if (!mPopoutWatchCountTransform)
            {
                mPopoutWatchCountTransform = ccPopoutWatchCount.transform;
            }
            return mPopoutWatchCountTransform;
        }
    }
    public RectTransform ccPopoutWatchCount_RectTransform
    {
        get
        {
            if (mPopoutWatchCount_RectTransform == null)
            {
                mPopoutWatchCount_RectTransform = ccPopoutWatchCount.GetComponent<RectTransform>();
            }
            return mPopoutWatchCount_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutWatchCount_CanvasRenderer
    {
        get
        {
            if (mPopoutWatchCount_CanvasRenderer == null)
            {
                mPopoutWatchCount_CanvasRenderer = ccPopoutWatchCount.GetComponent<CanvasRenderer>();
            }
            return mPopoutWatchCount_CanvasRenderer;
        }
    }
    public Text ccPopoutWatchCount_Text
    {
        get
        {
            if (mPopoutWatchCount_Text == null)
            {
                mPopoutWatchCount_Text = ccPopoutWatchCount.GetComponent<Text>();
            }
            return mPopoutWatchCount_Text;
        }
    }
    /// <summary>
    /// Shadow is a UI mesh effect that draws an offset copy of the Text's geometry; reaching it
    /// here lets callers change its effectColor or effectDistance, or disable it, separately from
    /// the text itself.
    /// </summary>
    public Shadow ccPopoutWatchCount_Shadow
    {
        get
        {
            if (mPopoutWatchCount_Shadow == null)
            {
                mPopoutWatchCount_Shadow = ccPopoutWatchCount.GetComponent<Shadow>();
            }
            return mPopoutWatchCount_Shadow;
        }
    }
    /// <summary>
    /// The equipment object has the same set of accessors as the ads object, Image plus Button plus
    /// CustomButton, each with its own cache field filled from this one search.
    /// </summary>
    public GameObject ccPopoutEquipment
    {
        get
        {
            if (!mPopoutEquipment)
            {
                mPopoutEquipment = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutEquipment");
            }
            return mPopoutEquipment;
        }
    }
    public Transform ccPopoutEquipmentTransform
    {
        get
        {
            if (!mPopoutEquipmentTransform)
            {
                mPopoutEquipmentTransform = ccPopoutEquipment.transform;
            }
            return mPopoutEquipmentTransform;
        }
    }
    public RectTransform ccPopoutEquipment_RectTransform
    {
        get
        {
            if (mPopoutEquipment_RectTransform == null)
            {
                mPopoutEquipment_RectTransform = ccPopoutEquipment.GetComponent<RectTransform>();
            }
            return mPopoutEquipment_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutEquipment_CanvasRenderer
    {
        get
        {
            if (mPopoutEquipment_CanvasRenderer == null)
            {
                mPopoutEquipment_CanvasRenderer = ccPopoutEquipment.GetComponent<CanvasRenderer>();
            }
            return mPopoutEquipment_CanvasRenderer;
        }
    }
    public Image ccPopoutEquipment_Image
    {
        get
        {
            if (mPopoutEquipment_Image == null)
            {
                mPopoutEquipment_Image = ccPopoutEquipment.GetComponent<Image>();
            }
            return mPopoutEquipment_Image;
        }
    }
    /// <summary>
    /// As with the ads object, the Button and CustomButton of the equipment object are two
    /// independent lookups, and each result is kept only once it is non-null.
    /// </summary>
    public Button ccPopoutEquipment_Button
    {
        get
        {
            if (mPopoutEquipment_Button == null)
            {
                mPopoutEquipment_Button = ccPopoutEquipment.GetComponent<Button>();
            }
            return mPopoutEquipment_Button;
        }
    }
    public CustomButton ccPopoutEquipment_CustomButton
    {
        get
        {
            if (mPopoutEquipment_CustomButton == null)
            {
                mPopoutEquipment_CustomButton = ccPopoutEquipment.GetComponent<CustomButton>();
            }
            return mPopoutEquipment_CustomButton;
        }
    }
    /// <summary>
    /// PopoutEquipmentText is looked up by its own string and cached in its own field, apart from
    /// the PopoutEquipment search above, so the two objects are resolved separately even though one
    /// name begins with the other.
    /// </summary>
    public GameObject ccPopoutEquipmentText
    {
        get
        {
            if (!mPopoutEquipmentText)
            {
                mPopoutEquipmentText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutEquipmentText");
            }
            return mPopoutEquipmentText;
        }
    }
    public Transform ccPopoutEquipmentTextTransform
    {
        get
        {
            if (!mPopoutEquipmentTextTransform)
            {
                mPopoutEquipmentTextTransform = ccPopoutEquipmentText.transform;
            }
            return mPopoutEquipmentTextTransform;
        }
    }
    public RectTransform ccPopoutEquipmentText_RectTransform
    {
        get
        {
            if (mPopoutEquipmentText_RectTransform == null)
            {
                mPopoutEquipmentText_RectTransform = ccPopoutEquipmentText.GetComponent<RectTransform>();
            }
            return mPopoutEquipmentText_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutEquipmentText_CanvasRenderer
    {
        get
        {
            if (mPopoutEquipmentText_CanvasRenderer == null)
            {
                mPopoutEquipmentText_CanvasRenderer = ccPopoutEquipmentText.GetComponent<CanvasRenderer>();
            }
            return mPopoutEquipmentText_CanvasRenderer;
        }
    }
    public Text ccPopoutEquipmentText_Text
    {
        get
        {
            if (mPopoutEquipmentText_Text == null)
            {
                mPopoutEquipmentText_Text = ccPopoutEquipmentText.GetComponent<Text>();
            }
            return mPopoutEquipmentText_Text;
        }
    }
    /// <summary>
    /// The player window strings spell PopOut with a capital O, unlike the Popout objects; each
    /// string goes to the search exactly as written, so it has to correspond to the child's name in
    /// the scene.
    /// </summary>
    public GameObject ccPopOutPlayerWindow
    {
        get
        {
            if (!mPopOutPlayerWindow)
            {
                mPopOutPlayerWindow = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutPlayerWindow");
            }
            return mPopOutPlayerWindow;
        }
    }
    public Transform ccPopOutPlayerWindowTransform
    {
        get
        {
            if (!mPopOutPlayerWindowTransform)
            {
                mPopOutPlayerWindowTransform = ccPopOutPlayerWindow.transform;
            }
            return mPopOutPlayerWindowTransform;
        }
    }
    public RectTransform ccPopOutPlayerWindow_RectTransform
    {
        get
        {
            if (mPopOutPlayerWindow_RectTransform == null)
            {
                mPopOutPlayerWindow_RectTransform = ccPopOutPlayerWindow.GetComponent<RectTransform>();
            }
            return mPopOutPlayerWindow_RectTransform;
        }
    }
    public CanvasRenderer ccPopOutPlayerWindow_CanvasRenderer
    {
        get
        {
            if (mPopOutPlayerWindow_CanvasRenderer == null)
            {
                mPopOutPlayerWindow_CanvasRenderer = ccPopOutPlayerWindow.GetComponent<CanvasRenderer>();
            }
            return mPopOutPlayerWindow_CanvasRenderer;
        }
    }
    public Image ccPopOutPlayerWindow_Image
    {
        get
        {
            if (mPopOutPlayerWindow_Image == null)
            {
                mPopOutPlayerWindow_Image = ccPopOutPlayerWindow.GetComponent<Image>();
            }
            return mPopOutPlayerWindow_Image;
        }
    }
    /// <summary>
    /// Only Transform and RectTransform are exposed for this object, so it is reached for its place
    /// and size in the layout and not for any drawn or clickable component.
    /// </summary>
    public GameObject ccPopOutPlayerWindowTrans
    {
        get
        {
            if (!mPopOutPlayerWindowTrans)
            {
                mPopOutPlayerWindowTrans = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutPlayerWindowTrans");
            }
            return mPopOutPlayerWindowTrans;
        }
    }
    public Transform ccPopOutPlayerWindowTransTransform
    {
        get
        {
            if (!mPopOutPlayerWindowTransTransform)
            {
                mPopOutPlayerWindowTransTransform = ccPopOutPlayerWindowTrans.transform;
            }
            return mPopOutPlayerWindowTransTransform;
        }
    }
    public RectTransform ccPopOutPlayerWindowTrans_RectTransform
    {
        get
        {
            if (mPopOutPlayerWindowTrans_RectTransform == null)
            {
                mPopOutPlayerWindowTrans_RectTransform = ccPopOutPlayerWindowTrans.GetComponent<RectTransform>();
            }
            return mPopOutPlayerWindowTrans_RectTransform;
        }
    }
    /// <summary>
    /// The back object has a Button but no CustomButton accessor, so only the standard Button
    /// members such as onClick and interactable are available for it through this class.
    /// </summary>
    public GameObject ccPopOutPlayerWindowBack
    {
        get
        {
            if (!mPopOutPlayerWindowBack)
            {
                mPopOutPlayerWindowBack = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopOutPlayerWindowBack");
            }
            return mPopOutPlayerWindowBack;
        }
    }
    public Transform ccPopOutPlayerWindowBackTransform
    {
        get
        {
            if (!mPopOutPlayerWindowBackTransform)
            {
                mPopOutPlayerWindowBackTransform = ccPopOutPlayerWindowBack.transform;
            }
            return mPopOutPlayerWindowBackTransform;
        }
    }
    public RectTransform ccPopOutPlayerWindowBack_RectTransform
    {
        get
        {
            if (mPopOutPlayerWindowBack_RectTransform == null)
            {
                mPopOutPlayerWindowBack_RectTransform = ccPopOutPlayerWindowBack.GetComponent<RectTransform>();
            }
            return mPopOutPlayerWindowBack_RectTransform;
        }
    }
    public CanvasRenderer ccPopOutPlayerWindowBack_CanvasRenderer
    {
        get
        {
            if (mPopOutPlayerWindowBack_CanvasRenderer == null)
            {
                mPopOutPlayerWindowBack_CanvasRenderer = ccPopOutPlayerWindowBack.GetComponent<CanvasRenderer>();
            }
            return mPopOutPlayerWindowBack_CanvasRenderer;
        }
    }
    public Image ccPopOutPlayerWindowBack_Image
    {
        get
        {
            if (mPopOutPlayerWindowBack_Image == null)
            {
                mPopOutPlayerWindowBack_Image = ccPopOutPlayerWindowBack.GetComponent<Image>();
            }
            return mPopOutPlayerWindowBack_Image;
        }
    }
    public Button ccPopOutPlayerWindowBack_Button
    {
        get
        {
            if (mPopOutPlayerWindowBack_Button == null)
            {
                mPopOutPlayerWindowBack_Button = ccPopOutPlayerWindowBack.GetComponent<Button>();
            }
            return mPopOutPlayerWindowBack_Button;
        }
    }
    /// <summary>
    /// Like PopOutPlayerWindowTrans, this object is used here only through its Transform and
    /// RectTransform, with no graphic or input component fetched from it.
    /// </summary>
    public GameObject ccShowPoint3rd
    {
        get
        {
            if (!mShowPoint3rd)
            {
                mShowPoint3rd = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ShowPoint3rd");
            }
            return mShowPoint3rd;
        }
    }
    public Transform ccShowPoint3rdTransform
    {
        get
        {
            if (!mShowPoint3rdTransform)
            {
                mShowPoint3rdTransform = ccShowPoint3rd.transform;
            }
            return mShowPoint3rdTransform;
        }
    }
    public RectTransform ccShowPoint3rd_RectTransform
    {
        get
        {
            if (mShowPoint3rd_RectTransform == null)
            {
                mShowPoint3rd_RectTransform = ccShowPoint3rd.GetComponent<RectTransform>();
            }
            return mShowPoint3rd_RectTransform;
        }
    }
    /// <summary>
    /// The player title has the same Text and Shadow pair as the watch counters, and both
    /// components come from the one cached GameObject, so settings changed through either getter
    /// apply to the same object.
    /// </summary>
    public GameObject ccPopoutPlayerTitle
    {
        get
        {
            if (!mPopoutPlayerTitle)
            {
                mPopoutPlayerTitle = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutPlayerTitle");
            }
            return mPopoutPlayerTitle;
        }
    }
    public Transform ccPopoutPlayerTitleTransform
    {
        get
        {
            if (!mPopoutPlayerTitleTransform)
            {
                mPopoutPlayerTitleTransform = ccPopoutPlayerTitle.transform;
            }
            return mPopoutPlayerTitleTransform;
        }
    }
    public RectTransform ccPopoutPlayerTitle_RectTransform
    {
        get
        {
            if (mPopoutPlayerTitle_RectTransform == null)
            {
                mPopoutPlayerTitle_RectTransform = ccPopoutPlayerTitle.GetComponent<RectTransform>();
            }
            return mPopoutPlayerTitle_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutPlayerTitle_CanvasRenderer
    {
        get
        {
            if (mPopoutPlayerTitle_CanvasRenderer == null)
            {
                mPopoutPlayerTitle_CanvasRenderer = ccPopoutPlayerTitle.GetComponent<CanvasRenderer>();
            }
            return mPopoutPlayerTitle_CanvasRenderer;
        }
    }
    public Text ccPopoutPlayerTitle_Text
    {
        get
        {
            if (mPopoutPlayerTitle_Text == null)
            {
                mPopoutPlayerTitle_Text = ccPopoutPlayerTitle.GetComponent<Text>();
            }
            return mPopoutPlayerTitle_Text;
        }
    }
    public Shadow ccPopoutPlayerTitle_Shadow
    {
        get
        {
            if (mPopoutPlayerTitle_Shadow == null)
            {
                mPopoutPlayerTitle_Shadow = ccPopoutPlayerTitle.GetComponent<Shadow>();
            }
            return mPopoutPlayerTitle_Shadow;
        }
    }
    /// <summary>
    /// The purchase button has no Text accessor of its own; the number shown for it is a separate
    /// object, PopoutPlayerCostCrystalNumber, found by a separate search.
    /// </summary>
    public GameObject ccPopoutPlayerBuyCrystal
    {
        get
        {
            if (!mPopoutPlayerBuyCrystal)
            {
                mPopoutPlayerBuyCrystal = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutPlayerBuyCrystal");
            }
            return mPopoutPlayerBuyCrystal;
        }
    }
    public Transform ccPopoutPlayerBuyCrystalTransform
    {
        get
        {
            if (!mPopoutPlayerBuyCrystalTransform)
            {
                mPopoutPlayerBuyCrystalTransform = ccPopoutPlayerBuyCrystal.transform;
            }
            return mPopoutPlayerBuyCrystalTransform;
        }
    }
    public RectTransform ccPopoutPlayerBuyCrystal_RectTransform
    {
        get
        {
            if (mPopoutPlayerBuyCrystal_RectTransform == null)
            {
                mPopoutPlayerBuyCrystal_RectTransform = ccPopoutPlayerBuyCrystal.GetComponent<RectTransform>();
            }
            return mPopoutPlayerBuyCrystal_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutPlayerBuyCrystal_CanvasRenderer
    {
        get
        {
            if (mPopoutPlayerBuyCrystal_CanvasRenderer == null)
            {
                mPopoutPlayerBuyCrystal_CanvasRenderer = ccPopoutPlayerBuyCrystal.GetComponent<CanvasRenderer>();
            }
            return mPopoutPlayerBuyCrystal_CanvasRenderer;
        }
    }
    public Image ccPopoutPlayerBuyCrystal_Image
    {
        get
        {
            if (mPopoutPlayerBuyCrystal_Image == null)
            {
                mPopoutPlayerBuyCrystal_Image = ccPopoutPlayerBuyCrystal.GetComponent<Image>();
            }
            return mPopoutPlayerBuyCrystal_Image;
        }
    }
    public Button ccPopoutPlayerBuyCrystal_Button
    {
        get
        {
            if (mPopoutPlayerBuyCrystal_Button == null)
            {
                mPopoutPlayerBuyCrystal_Button = ccPopoutPlayerBuyCrystal.GetComponent<Button>();
            }
            return mPopoutPlayerBuyCrystal_Button;
        }
    }
    public CustomButton ccPopoutPlayerBuyCrystal_CustomButton
    {
        get
        {
            if (mPopoutPlayerBuyCrystal_CustomButton == null)
            {
                mPopoutPlayerBuyCrystal_CustomButton = ccPopoutPlayerBuyCrystal.GetComponent<CustomButton>();
            }
            return mPopoutPlayerBuyCrystal_CustomButton;
        }
    }
    /// <summary>
    /// This cost number is a different object from PopoutCostCrystalNumber earlier in the class and
    /// is cached in different fields, so writing one Text leaves the other unchanged.
    /// </summary>
    public GameObject ccPopoutPlayerCostCrystalNumber
    {
        get
        {
            if (!mPopoutPlayerCostCrystalNumber)
            {
                mPopoutPlayerCostCrystalNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutPlayerCostCrystalNumber");
            }
            return mPopoutPlayerCostCrystalNumber;
        }
    }
    public Transform ccPopoutPlayerCostCrystalNumberTransform
    {
        get
        {
            if (!mPopoutPlayerCostCrystalNumberTransform)
            {
                mPopoutPlayerCostCrystalNumberTransform = ccPopoutPlayerCostCrystalNumber.transform;
            }
            return mPopoutPlayerCostCrystalNumberTransform;
        }
    }
    public RectTransform ccPopoutPlayerCostCrystalNumber_RectTransform
    {
        get
        {
            if (mPopoutPlayerCostCrystalNumber_RectTransform == null)
            {
                mPopoutPlayerCostCrystalNumber_RectTransform = ccPopoutPlayerCostCrystalNumber.GetComponent<RectTransform>();
            }
            return mPopoutPlayerCostCrystalNumber_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutPlayerCostCrystalNumber_CanvasRenderer
    {
        get
        {
            if (mPopoutPlayerCostCrystalNumber_CanvasRenderer == null)
            {
                mPopoutPlayerCostCrystalNumber_CanvasRenderer = ccPopoutPlayerCostCrystalNumber.GetComponent<CanvasRenderer>();
            }
            return mPopoutPlayerCostCrystalNumber_CanvasRenderer;
        }
    }
    public Text ccPopoutPlayerCostCrystalNumber_Text
    {
        get
        {
            if (mPopoutPlayerCostCrystalNumber_Text == null)
            {
                mPopoutPlayerCostCrystalNumber_Text = ccPopoutPlayerCostCrystalNumber.GetComponent<Text>();
            }
            return mPopoutPlayerCostCrystalNumber_Text;
        }
    }
    public Shadow ccPopoutPlayerCostCrystalNumber_Shadow
    {
        get
        {
            if (mPopoutPlayerCostCrystalNumber_Shadow == null)
            {
                mPopoutPlayerCostCrystalNumber_Shadow = ccPopoutPlayerCostCrystalNumber.GetComponent<Shadow>();
            }
            return mPopoutPlayerCostCrystalNumber_Shadow;
        }
    }
    /// <summary>
    /// The player ads object mirrors PopoutAds but searches its own name and fills its own fields,
    /// so the two ads buttons can be wired and shown independently.
    /// </summary>
    public GameObject ccPopoutPlayerAds
    {
        get
        {
            if (!mPopoutPlayerAds)
            {
                mPopoutPlayerAds = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutPlayerAds");
            }
            return mPopoutPlayerAds;
        }
    }
    public Transform ccPopoutPlayerAdsTransform
    {
        get
        {
            if (!mPopoutPlayerAdsTransform)
            {
                mPopoutPlayerAdsTransform = ccPopoutPlayerAds.transform;
            }
            return mPopoutPlayerAdsTransform;
        }
    }
    public RectTransform ccPopoutPlayerAds_RectTransform
    {
        get
        {
            if (mPopoutPlayerAds_RectTransform == null)
            {
                mPopoutPlayerAds_RectTransform = ccPopoutPlayerAds.GetComponent<RectTransform>();
            }
            return mPopoutPlayerAds_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutPlayerAds_CanvasRenderer
    {
        get
        {
            if (mPopoutPlayerAds_CanvasRenderer == null)
            {
                mPopoutPlayerAds_CanvasRenderer = ccPopoutPlayerAds.GetComponent<CanvasRenderer>();
            }
            return mPopoutPlayerAds_CanvasRenderer;
        }
    }
    public Image ccPopoutPlayerAds_Image
    {
        get
        {
            if (mPopoutPlayerAds_Image == null)
            {
                mPopoutPlayerAds_Image = ccPopoutPlayerAds.GetComponent<Image>();
            }
            return mPopoutPlayerAds_Image;
        }
    }
    public Button ccPopoutPlayerAds_Button
    {
        get
        {
            if (mPopoutPlayerAds_Button == null)
            {
                mPopoutPlayerAds_Button = ccPopoutPlayerAds.GetComponent<Button>();
            }
            return mPopoutPlayerAds_Button;
        }
    }
    /// <summary>
    /// Example: if ccPopoutPlayerAds_Button was read first, the GameObject is already cached, so
    /// the first read of this property costs one GetComponent&lt;CustomButton&gt; and no search.
    /// </summary>
    public CustomButton ccPopoutPlayerAds_CustomButton
    {
        get
        {
            if (mPopoutPlayerAds_CustomButton == null)
            {
                mPopoutPlayerAds_CustomButton = ccPopoutPlayerAds.GetComponent<CustomButton>();
            }
            return mPopoutPlayerAds_CustomButton;
        }
    }
    /// <summary>
    /// The player watch count repeats the PopoutWatchCount group under its own name, giving the
    /// player window a counter that is updated separately from the first one.
    /// </summary>
    public GameObject ccPopoutPlayerWatchCount
    {
        get
        {
            if (!mPopoutPlayerWatchCount)
            {
                mPopoutPlayerWatchCount = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PopoutPlayerWatchCount");
            }
            return mPopoutPlayerWatchCount;
        }
    }
    public Transform ccPopoutPlayerWatchCountTransform
    {
        get
        {
            if (!mPopoutPlayerWatchCountTransform)
            {
                mPopoutPlayerWatchCountTransform = ccPopoutPlayerWatchCount.transform;
            }
            return mPopoutPlayerWatchCountTransform;
        }
    }
    public RectTransform ccPopoutPlayerWatchCount_RectTransform
    {
        get
        {
            if (mPopoutPlayerWatchCount_RectTransform == null)
            {
                mPopoutPlayerWatchCount_RectTransform = ccPopoutPlayerWatchCount.GetComponent<RectTransform>();
            }
            return mPopoutPlayerWatchCount_RectTransform;
        }
    }
    public CanvasRenderer ccPopoutPlayerWatchCount_CanvasRenderer
    {
        get
        {
            if (mPopoutPlayerWatchCount_CanvasRenderer == null)
            {
                mPopoutPlayerWatchCount_CanvasRenderer = ccPopoutPlayerWatchCount.GetComponent<CanvasRenderer>();
            }
            return mPopoutPlayerWatchCount_CanvasRenderer;
        }
    }
    public Text ccPopoutPlayerWatchCount_Text
    {
        get
        {
            if (mPopoutPlayerWatchCount_Text == null)
            {
                mPopoutPlayerWatchCount_Text = ccPopoutPlayerWatchCount.GetComponent<Text>();
            }
            return mPopoutPlayerWatchCount_Text;
        }
    }
    /// <summary>
    /// As in every component getter here, only a non-null result is kept and the code shown never
    /// resets a field, so a cached component is dropped only when Unity reports its object
    /// destroyed and the null check fails.
    /// </summary>
    public Shadow ccPopoutPlayerWatchCount_Shadow
    {
        get
        {
            if (mPopoutPlayerWatchCount_Shadow == null)
            {
                mPopoutPlayerWatchCount_Shadow = ccPopoutPlayerWatchCount.GetComponent<Shadow>();
            }
            return mPopoutPlayerWatchCount_Shadow;
        }
    }
	#endregion
}
