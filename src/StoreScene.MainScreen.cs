/*
 * Gives the store scene lazily cached handles to objects and components in its own UI hierarchy.
 * Each GameObject getter searches once by a fixed name through
 * YHUtils.FindGameObjectByNameInAllChildren, with this scene object as root, and keeps the result
 * in a backing field. Each Transform or component getter first calls its GameObject getter, then
 * reads .transform or calls GetComponent, and caches that result too. Any handle can therefore be
 * read in any order, and the first read of a component also fills the cache for its GameObject.
 * After a successful lookup a getter only reads its field, until Unity destroys the cached object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class StoreScene : SceneBase
{
    /// <summary>
    /// Reads ccCheatingButtonFinger, which is declared much further down. Properties run only when
    /// read, so their order in the class sets no initialization order. On a first read the name
    /// "CheatingButtonFinger" is searched and the result is stored in mCheatingButtonFinger. Its
    /// CanvasRenderer is then stored here. A second read returns this field and makes neither call.
    /// </summary>
    public CanvasRenderer ccCheatingButtonFinger_CanvasRenderer
    {
        get
        {
            // The == test uses Unity's overloaded operator for UnityEngine.Object. A
            // CanvasRenderer destroyed since it was cached therefore compares equal to null and is
            // fetched again, instead of being returned as a dead reference.
            if (mCheatingButtonFinger_CanvasRenderer == null)
            {
                // GetComponent gives null when the object has no CanvasRenderer. That null is
                // stored, the test above passes again next time, and GetComponent repeats on every
                // read until one is added. If ccCheatingButtonFinger yields null, this call throws
                // NullReferenceException, so the getter needs the named object to exist.
                mCheatingButtonFinger_CanvasRenderer = ccCheatingButtonFinger.GetComponent<CanvasRenderer>();
            }

            return mCheatingButtonFinger_CanvasRenderer;
        }
    }
    /// <summary>
    /// Uses the same GameObject cached by ccCheatingButtonFinger as the getter above, but keeps its
    /// own field. Reading both costs one name search and two GetComponent calls in total, each made
    /// once while the results stay alive.
    /// </summary>
    public Image ccCheatingButtonFinger_Image
    {
        get
        {
            if (mCheatingButtonFinger_Image == null)
            {
                mCheatingButtonFinger_Image = ccCheatingButtonFinger.GetComponent<Image>();
            }

            return mCheatingButtonFinger_Image;
        }
    }
    /// <summary>
    /// The returned Button is the scene component itself, a reference and not a copy. Listeners
    /// added or interactable changes made through it act on the live button.
    /// </summary>
    public Button ccCheatingButtonFinger_Button
    {
        get
        {
            if (mCheatingButtonFinger_Button == null)
            {
                mCheatingButtonFinger_Button = ccCheatingButtonFinger.GetComponent<Button>();
            }
            return mCheatingButtonFinger_Button;
        }
    }
    /// <summary>
    /// GameObject getters test with the implicit bool conversion of UnityEngine.Object, which is
    /// false both for null and for a destroyed object. The literal "CheatingButtonFingerText" is
    /// the only link to the hierarchy. Renaming that object in the scene breaks the lookup with no
    /// compile-time error.
    /// </summary>
    public GameObject ccCheatingButtonFingerText
    {
        get
        {
            // If the search yields nothing, the field stays empty and every later read runs the
            // whole hierarchy search again. A missing object therefore costs one search per access
            // rather than one search in total.
            if (!mCheatingButtonFingerText)
            {
                // The helper is given this.gameObject as its root, so which objects can match
                // depends on the hierarchy under this scene's own object.
                mCheatingButtonFingerText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonFingerText");
            }
            return mCheatingButtonFingerText;
        }
    }
    /// <summary>
    /// Trace of a first read: mCheatingButtonFingerTextTransform is empty, so
    /// ccCheatingButtonFingerText runs. It searches "CheatingButtonFingerText" if its own field is
    /// empty too and stores that object. The object's transform is then cached here, and later
    /// reads make no search in either getter.
    /// </summary>
    public Transform ccCheatingButtonFingerTextTransform
    {
        get
        {
            // Uses the bool test, as the GameObject getters do. When the object is destroyed, its
            // Transform reads as missing as well. The chain then re-resolves through
            // ccCheatingButtonFingerText, which searches by name again.
            if (!mCheatingButtonFingerTextTransform)
            {
                mCheatingButtonFingerTextTransform = ccCheatingButtonFingerText.transform;
            }

            return mCheatingButtonFingerTextTransform;
        }
    }
    /// <summary>
    /// When the object carries a RectTransform, GameObject.transform already returns it, so this
    /// getter and ccCheatingButtonFingerTextTransform hold the same component in two fields. On an
    /// object with a plain Transform, GetComponent&lt;RectTransform&gt; yields null and this getter
    /// keeps retrying.
    /// </summary>
    public RectTransform ccCheatingButtonFingerText_RectTransform
    {
        get
        {
            if (mCheatingButtonFingerText_RectTransform == null)
            {
                mCheatingButtonFingerText_RectTransform = ccCheatingButtonFingerText.GetComponent<RectTransform>();
            }

            return mCheatingButtonFingerText_RectTransform;
        }
    }
    public CanvasRenderer ccCheatingButtonFingerText_CanvasRenderer
    {
        get
        {
            if (mCheatingButtonFingerText_CanvasRenderer == null)
            {
                mCheatingButtonFingerText_CanvasRenderer = ccCheatingButtonFingerText.GetComponent<CanvasRenderer>();
            }

            return mCheatingButtonFingerText_CanvasRenderer;
        }
    }
    /// <summary>
    /// Text assigned through this handle goes straight to the UI Text on the label object. A
    /// missing Text leaves the field null, and GetComponent is repeated on each read.
    /// </summary>
    public Text ccCheatingButtonFingerText_Text
    {
        get
        {
            if (mCheatingButtonFingerText_Text == null)
            {
                mCheatingButtonFingerText_Text = ccCheatingButtonFingerText.GetComponent<Text>();
            }

            return mCheatingButtonFingerText_Text;
        }
    }
    /// <summary>
    /// Keyed by "CheatingButtonJumpToMap". Once an object is cached the name is no longer
    /// consulted, so renaming or reparenting that live object later does not change what this
    /// getter returns.
    /// </summary>
    public GameObject ccCheatingButtonJumpToMap
    {
        get
        {
            if (!mCheatingButtonJumpToMap)
            {
                mCheatingButtonJumpToMap = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonJumpToMap");
            }
            return mCheatingButtonJumpToMap;
        }
    }
    public Transform ccCheatingButtonJumpToMapTransform
    {
        get
        {
            if (!mCheatingButtonJumpToMapTransform)
            {
                mCheatingButtonJumpToMapTransform = ccCheatingButtonJumpToMap.transform;
            }

            return mCheatingButtonJumpToMapTransform;
        }
    }
    public RectTransform ccCheatingButtonJumpToMap_RectTransform
    {
        get
        {
            // Component getters test with == null, while GameObject and Transform getters use !.
            // On UnityEngine.Object fields both forms treat a destroyed object as missing, so
            // either style triggers the same re-fetch.
            if (mCheatingButtonJumpToMap_RectTransform == null)
            {
                mCheatingButtonJumpToMap_RectTransform = ccCheatingButtonJumpToMap.GetComponent<RectTransform>();
            }

            return mCheatingButtonJumpToMap_RectTransform;
        }
    }
    public CanvasRenderer ccCheatingButtonJumpToMap_CanvasRenderer
    {
        get
        {
            if (mCheatingButtonJumpToMap_CanvasRenderer == null)
            {
                mCheatingButtonJumpToMap_CanvasRenderer = ccCheatingButtonJumpToMap.GetComponent<CanvasRenderer>();
            }

            return mCheatingButtonJumpToMap_CanvasRenderer;
        }
    }
    public Image ccCheatingButtonJumpToMap_Image
    {
        get
        {
            if (mCheatingButtonJumpToMap_Image == null)
            {
                mCheatingButtonJumpToMap_Image = ccCheatingButtonJumpToMap.GetComponent<Image>();
            }

            return mCheatingButtonJumpToMap_Image;
        }
    }
    /// <summary>
    /// Read before ccCheatingButtonJumpToMap has been touched, this resolves both: one name search
    /// for the GameObject, then one GetComponent&lt;Button&gt;. Each result is stored in its own
    /// field.
    /// </summary>
    public Button ccCheatingButtonJumpToMap_Button
    {
        get
        {
            if (mCheatingButtonJumpToMap_Button == null)
            {
                mCheatingButtonJumpToMap_Button = ccCheatingButtonJumpToMap.GetComponent<Button>();
            }
            return mCheatingButtonJumpToMap_Button;
        }
    }
    /// <summary>
    /// Looks up "CheatingButtonJumpMapInput", a different literal from the
    /// "CheatingButtonJumpInput" used by ccCheatingButtonJumpInput further down. The two are
    /// searched and cached separately.
    /// </summary>
    public GameObject ccCheatingButtonJumpMapInput
    {
        get
        {
            if (!mCheatingButtonJumpMapInput)
            {
                mCheatingButtonJumpMapInput = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonJumpMapInput");
            }
            return mCheatingButtonJumpMapInput;
        }
    }
    /// <summary>
    /// Moving or scaling the jump-map input through this handle changes the scene object. The cache
    /// only spares later reads the .transform call.
    /// </summary>
    public Transform ccCheatingButtonJumpMapInputTransform
    {
        get
        {
            if (!mCheatingButtonJumpMapInputTransform)
            {
                mCheatingButtonJumpMapInputTransform = ccCheatingButtonJumpMapInput.transform;
            }

            return mCheatingButtonJumpMapInputTransform;
        }
    }
    public RectTransform ccCheatingButtonJumpMapInput_RectTransform
    {
        get
        {
            if (mCheatingButtonJumpMapInput_RectTransform == null)
            {
                mCheatingButtonJumpMapInput_RectTransform = ccCheatingButtonJumpMapInput.GetComponent<RectTransform>();
            }

            return mCheatingButtonJumpMapInput_RectTransform;
        }
    }
    /// <summary>
    /// Graphic components such as Image require a CanvasRenderer, so this lookup succeeds once an
    /// Image-bearing input object is found. Without a CanvasRenderer the field stays null and the
    /// call repeats.
    /// </summary>
    public CanvasRenderer ccCheatingButtonJumpMapInput_CanvasRenderer
    {
        get
        {
            if (mCheatingButtonJumpMapInput_CanvasRenderer == null)
            {
                mCheatingButtonJumpMapInput_CanvasRenderer = ccCheatingButtonJumpMapInput.GetComponent<CanvasRenderer>();
            }

            return mCheatingButtonJumpMapInput_CanvasRenderer;
        }
    }
    /// <summary>
    /// The Image on the input object is cached apart from its InputField below. Both come from the
    /// one GameObject cached by ccCheatingButtonJumpMapInput.
    /// </summary>
    public Image ccCheatingButtonJumpMapInput_Image
    {
        get
        {
            if (mCheatingButtonJumpMapInput_Image == null)
            {
                mCheatingButtonJumpMapInput_Image = ccCheatingButtonJumpMapInput.GetComponent<Image>();
            }

            return mCheatingButtonJumpMapInput_Image;
        }
    }
    /// <summary>
    /// Only the component reference is cached, never its contents. Reading text through this handle
    /// returns what the InputField holds at that moment.
    /// </summary>
    public InputField ccCheatingButtonJumpMapInput_InputField
    {
        get
        {
            if (mCheatingButtonJumpMapInput_InputField == null)
            {
                mCheatingButtonJumpMapInput_InputField = ccCheatingButtonJumpMapInput.GetComponent<InputField>();
            }
            return mCheatingButtonJumpMapInput_InputField;
        }
    }

    /// <summary>
    /// Each getter from here on in the Recommond and TopRecommond group resolves its own literal
    /// name. None depends on another being read first, or on any parent-child link between the
    /// objects found.
    /// </summary>
    public GameObject ccRecommondSkill
    {
        get
        {
            if (!mRecommondSkill)
            {
                mRecommondSkill = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSkill");
            }
            return mRecommondSkill;
        }
    }
    public Transform ccRecommondSkillTransform
    {
        get
        {
            if (!mRecommondSkillTransform)
            {
                mRecommondSkillTransform = ccRecommondSkill.transform;
            }

            return mRecommondSkillTransform;
        }
    }
    /// <summary>
    /// Trace: mRecommondSkill_RectTransform is null, so ccRecommondSkill searches "RecommondSkill"
    /// and caches the result. GetComponent&lt;RectTransform&gt; then runs on that object. Layout
    /// values written through the returned handle change the scene object itself.
    /// </summary>
    public RectTransform ccRecommondSkill_RectTransform
    {
        get
        {
            if (mRecommondSkill_RectTransform == null)
            {
                mRecommondSkill_RectTransform = ccRecommondSkill.GetComponent<RectTransform>();
            }

            return mRecommondSkill_RectTransform;
        }
    }
    /// <summary>
    /// The literal keeps the capital K of "RecommondSKillPoint" and is passed to the search as
    /// spelled. The lookup only matches if the hierarchy object carries that same spelling.
    /// </summary>
    public GameObject ccRecommondSKillPoint
    {
        get
        {
            if (!mRecommondSKillPoint)
            {
                mRecommondSKillPoint = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSKillPoint");
            }

            return mRecommondSKillPoint;
        }
    }
    public Transform ccRecommondSKillPointTransform
    {
        get
        {
            // Caches the Transform of the object found by ccRecommondSKillPoint. If that getter
            // yields null, reading .transform here throws NullReferenceException.
            if (!mRecommondSKillPointTransform)
            {
                mRecommondSKillPointTransform = ccRecommondSKillPoint.transform;
            }

            return mRecommondSKillPointTransform;
        }
    }
    public RectTransform ccRecommondSKillPoint_RectTransform
    {
        get
        {
            if (mRecommondSKillPoint_RectTransform == null)
            {
                mRecommondSKillPoint_RectTransform = ccRecommondSKillPoint.GetComponent<RectTransform>();
            }
            return mRecommondSKillPoint_RectTransform;
        }
    }
    /// <summary>
    /// Resolved independently of ccRecommondSkill even though the names overlap. The full literal
    /// "TopRecommondSkill" goes to the search, and the result is kept in its own field.
    /// </summary>
    public GameObject ccTopRecommondSkill
    {
        get
        {
            if (!mTopRecommondSkill)
            {
                mTopRecommondSkill = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TopRecommondSkill");
            }

            return mTopRecommondSkill;
        }
    }
    /// <summary>
    /// The Transform and RectTransform getters for TopRecommondSkill both read ccTopRecommondSkill.
    /// Reading either one first fills mTopRecommondSkill for the other.
    /// </summary>
    public Transform ccTopRecommondSkillTransform
    {
        get
        {
            if (!mTopRecommondSkillTransform)
            {
                mTopRecommondSkillTransform = ccTopRecommondSkill.transform;
            }
            return mTopRecommondSkillTransform;
        }
    }
    public RectTransform ccTopRecommondSkill_RectTransform
    {
        get
        {
            if (mTopRecommondSkill_RectTransform == null)
            {
                mTopRecommondSkill_RectTransform = ccTopRecommondSkill.GetComponent<RectTransform>();
            }

            return mTopRecommondSkill_RectTransform;
        }
    }
    /// <summary>
    /// A CanvasRenderer handle exposes per-renderer settings such as SetAlpha. Because it is the
    /// live component, changes made through it show the next time the canvas draws.
    /// </summary>
    public CanvasRenderer ccTopRecommondSkill_CanvasRenderer
    {
        get
        {
            if (mTopRecommondSkill_CanvasRenderer == null)
            {
                mTopRecommondSkill_CanvasRenderer = ccTopRecommondSkill.GetComponent<CanvasRenderer>();
            }

            return mTopRecommondSkill_CanvasRenderer;
        }
    }
    /// <summary>
    /// Swapping the sprite or color through this handle alters the live Image. Because the Image is
    /// cached, a component added to the object later is only picked up after the cached one is
    /// destroyed.
    /// </summary>
    public Image ccTopRecommondSkill_Image
    {
        get
        {
            if (mTopRecommondSkill_Image == null)
            {
                mTopRecommondSkill_Image = ccTopRecommondSkill.GetComponent<Image>();
            }

            return mTopRecommondSkill_Image;
        }
    }
    /// <summary>
    /// Like every GameObject getter here, this exposes the object itself. SetActive calls made
    /// through it hide or show the title together with its children.
    /// </summary>
    public GameObject ccRecommondTitle
    {
        get
        {
            if (!mRecommondTitle)
            {
                mRecommondTitle = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondTitle");
            }
            return mRecommondTitle;
        }
    }
    public Transform ccRecommondTitleTransform
    {
        get
        {
            if (!mRecommondTitleTransform)
            {
                mRecommondTitleTransform = ccRecommondTitle.transform;
            }

            return mRecommondTitleTransform;
        }
    }
    public RectTransform ccRecommondTitle_RectTransform
    {
        get
        {
            if (mRecommondTitle_RectTransform == null)
            {
                mRecommondTitle_RectTransform = ccRecommondTitle.GetComponent<RectTransform>();
            }

            return mRecommondTitle_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondTitle_CanvasRenderer
    {
        get
        {
            if (mRecommondTitle_CanvasRenderer == null)
            {
                mRecommondTitle_CanvasRenderer = ccRecommondTitle.GetComponent<CanvasRenderer>();
            }

            return mRecommondTitle_CanvasRenderer;
        }
    }
    public Text ccRecommondTitle_Text
    {
        get
        {
            if (mRecommondTitle_Text == null)
            {
                mRecommondTitle_Text = ccRecommondTitle.GetComponent<Text>();
            }

            return mRecommondTitle_Text;
        }
    }
    /// <summary>
    /// GetComponent&lt;Shadow&gt; also matches subclasses. An Outline, which derives from Shadow,
    /// on the title object would be returned here if it is the first match.
    /// </summary>
    public Shadow ccRecommondTitle_Shadow
    {
        get
        {
            if (mRecommondTitle_Shadow == null)
            {
                mRecommondTitle_Shadow = ccRecommondTitle.GetComponent<Shadow>();
            }

            return mRecommondTitle_Shadow;
        }
    }
    public GameObject ccRecommondSkillIcon
    {
        get
        {
            if (!mRecommondSkillIcon)
            {
                mRecommondSkillIcon = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSkillIcon");
            }
            return mRecommondSkillIcon;
        }
    }
    /// <summary>
    /// Position handle for the skill icon. Reading it first also performs the "RecommondSkillIcon"
    /// search, since the Transform comes from ccRecommondSkillIcon.
    /// </summary>
    public Transform ccRecommondSkillIconTransform
    {
        get
        {
            if (!mRecommondSkillIconTransform)
            {
                mRecommondSkillIconTransform = ccRecommondSkillIcon.transform;
            }

            return mRecommondSkillIconTransform;
        }
    }
    public RectTransform ccRecommondSkillIcon_RectTransform
    {
        get
        {
            if (mRecommondSkillIcon_RectTransform == null)
            {
                mRecommondSkillIcon_RectTransform = ccRecommondSkillIcon.GetComponent<RectTransform>();
            }

            return mRecommondSkillIcon_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondSkillIcon_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillIcon_CanvasRenderer == null)
            {
                mRecommondSkillIcon_CanvasRenderer = ccRecommondSkillIcon.GetComponent<CanvasRenderer>();
            }

            return mRecommondSkillIcon_CanvasRenderer;
        }
    }
    /// <summary>
    /// Fetched by the type Image and its subclasses. A RawImage on "RecommondSkillIcon" would not
    /// match, leaving the field null and GetComponent repeating on every read.
    /// </summary>
    public Image ccRecommondSkillIcon_Image
    {
        get
        {
            if (mRecommondSkillIcon_Image == null)
            {
                mRecommondSkillIcon_Image = ccRecommondSkillIcon.GetComponent<Image>();
            }

            return mRecommondSkillIcon_Image;
        }
    }
    /// <summary>
    /// The background object is found by its own name search, not through ccRecommondSkillIcon or
    /// ccRecommondSkill. Its lookup does not depend on either of them having been resolved.
    /// </summary>
    public GameObject ccRecommondSkillBg
    {
        get
        {
            if (!mRecommondSkillBg)
            {
                mRecommondSkillBg = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSkillBg");
            }
            return mRecommondSkillBg;
        }
    }
    public Transform ccRecommondSkillBgTransform
    {
        get
        {
            if (!mRecommondSkillBgTransform)
            {
                mRecommondSkillBgTransform = ccRecommondSkillBg.transform;
            }

            return mRecommondSkillBgTransform;
        }
    }
    public RectTransform ccRecommondSkillBg_RectTransform
    {
        get
        {
            if (mRecommondSkillBg_RectTransform == null)
            {
                mRecommondSkillBg_RectTransform = ccRecommondSkillBg.GetComponent<RectTransform>();
            }

            return mRecommondSkillBg_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondSkillBg_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillBg_CanvasRenderer == null)
            {
                mRecommondSkillBg_CanvasRenderer = ccRecommondSkillBg.GetComponent<CanvasRenderer>();
            }

            return mRecommondSkillBg_CanvasRenderer;
        }
    }
    public Image ccRecommondSkillBg_Image
    {
        get
        {
            if (mRecommondSkillBg_Image == null)
            {
                mRecommondSkillBg_Image = ccRecommondSkillBg.GetComponent<Image>();
            }

            return mRecommondSkillBg_Image;
        }
    }
    /// <summary>
    /// The digit belongs to the name: ccRecommond1 searches "Recommond1" and ccRecommondRole1
    /// searches "RecommondRole1". Each result is cached in a separate field.
    /// </summary>
    public GameObject ccRecommond1
    {
        get
        {
            if (!mRecommond1)
            {
                mRecommond1 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Recommond1");
            }
            return mRecommond1;
        }
    }
    public Transform ccRecommond1Transform
    {
        get
        {
            if (!mRecommond1Transform)
            {
                mRecommond1Transform = ccRecommond1.transform;
            }

            return mRecommond1Transform;
        }
    }
    public RectTransform ccRecommond1_RectTransform
    {
        get
        {
            if (mRecommond1_RectTransform == null)
            {
                mRecommond1_RectTransform = ccRecommond1.GetComponent<RectTransform>();
            }

            return mRecommond1_RectTransform;
        }
    }
    public CanvasRenderer ccRecommond1_CanvasRenderer
    {
        get
        {
            if (mRecommond1_CanvasRenderer == null)
            {
                mRecommond1_CanvasRenderer = ccRecommond1.GetComponent<CanvasRenderer>();
            }

            return mRecommond1_CanvasRenderer;
        }
    }
    public Text ccRecommond1_Text
    {
        get
        {
            if (mRecommond1_Text == null)
            {
                mRecommond1_Text = ccRecommond1.GetComponent<Text>();
            }

            return mRecommond1_Text;
        }
    }
    /// <summary>
    /// Like the title's Shadow getter, this resolves through the same cached GameObject as the Text
    /// getter above. Both share a single name search.
    /// </summary>
    public Shadow ccRecommond1_Shadow
    {
        get
        {
            if (mRecommond1_Shadow == null)
            {
                mRecommond1_Shadow = ccRecommond1.GetComponent<Shadow>();
            }

            return mRecommond1_Shadow;
        }
    }
    /// <summary>
    /// Another independent name lookup. Reading ccRecommondSkillName_Text first fills this field as
    /// a side effect, so the GameObject getter is then a plain field read.
    /// </summary>
    public GameObject ccRecommondSkillName
    {
        get
        {
            if (!mRecommondSkillName)
            {
                mRecommondSkillName = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSkillName");
            }
            return mRecommondSkillName;
        }
    }
    public Transform ccRecommondSkillNameTransform
    {
        get
        {
            if (!mRecommondSkillNameTransform)
            {
                mRecommondSkillNameTransform = ccRecommondSkillName.transform;
            }

            return mRecommondSkillNameTransform;
        }
    }
    public RectTransform ccRecommondSkillName_RectTransform
    {
        get
        {
            if (mRecommondSkillName_RectTransform == null)
            {
                mRecommondSkillName_RectTransform = ccRecommondSkillName.GetComponent<RectTransform>();
            }

            return mRecommondSkillName_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondSkillName_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillName_CanvasRenderer == null)
            {
                mRecommondSkillName_CanvasRenderer = ccRecommondSkillName.GetComponent<CanvasRenderer>();
            }

            return mRecommondSkillName_CanvasRenderer;
        }
    }
    public Text ccRecommondSkillName_Text
    {
        get
        {
            if (mRecommondSkillName_Text == null)
            {
                mRecommondSkillName_Text = ccRecommondSkillName.GetComponent<Text>();
            }

            return mRecommondSkillName_Text;
        }
    }
    public Shadow ccRecommondSkillName_Shadow
    {
        get
        {
            if (mRecommondSkillName_Shadow == null)
            {
                mRecommondSkillName_Shadow = ccRecommondSkillName.GetComponent<Shadow>();
            }

            return mRecommondSkillName_Shadow;
        }
    }
    /// <summary>
    /// Opens a set of role getters, each found by its own literal and cached on first read.
    /// TopRecommondRole has an Image, RecommondRoleTitle and RecommondRole1 have Text and Shadow,
    /// RecommondRolecon has an Image, and RecommondRoleIntro has Text.
    /// </summary>
    public GameObject ccTopRecommondRole
    {
        get
        {
            if (!mTopRecommondRole)
            {
                mTopRecommondRole = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TopRecommondRole");
            }
            return mTopRecommondRole;
        }
    }
    public Transform ccTopRecommondRoleTransform
    {
        get
        {
            if (!mTopRecommondRoleTransform)
            {
                mTopRecommondRoleTransform = ccTopRecommondRole.transform;
            }

            return mTopRecommondRoleTransform;
        }
    }
    public RectTransform ccTopRecommondRole_RectTransform
    {
        get
        {
            if (mTopRecommondRole_RectTransform == null)
            {
                mTopRecommondRole_RectTransform = ccTopRecommondRole.GetComponent<RectTransform>();
            }

            return mTopRecommondRole_RectTransform;
        }
    }
    public CanvasRenderer ccTopRecommondRole_CanvasRenderer
    {
        get
        {
            if (mTopRecommondRole_CanvasRenderer == null)
            {
                mTopRecommondRole_CanvasRenderer = ccTopRecommondRole.GetComponent<CanvasRenderer>();
            }

            return mTopRecommondRole_CanvasRenderer;
        }
    }
    public Image ccTopRecommondRole_Image
    {
        get
        {
            if (mTopRecommondRole_Image == null)
            {
                mTopRecommondRole_Image = ccTopRecommondRole.GetComponent<Image>();
            }

            return mTopRecommondRole_Image;
        }
    }
    public GameObject ccRecommondRoleTitle
    {
        get
        {
            if (!mRecommondRoleTitle)
            {
                mRecommondRoleTitle = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondRoleTitle");
            }
            return mRecommondRoleTitle;
        }
    }
    public Transform ccRecommondRoleTitleTransform
    {
        get
        {
            if (!mRecommondRoleTitleTransform)
            {
                mRecommondRoleTitleTransform = ccRecommondRoleTitle.transform;
            }

            return mRecommondRoleTitleTransform;
        }
    }
    public RectTransform ccRecommondRoleTitle_RectTransform
    {
        get
        {
            if (mRecommondRoleTitle_RectTransform == null)
            {
                mRecommondRoleTitle_RectTransform = ccRecommondRoleTitle.GetComponent<RectTransform>();
            }

            return mRecommondRoleTitle_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondRoleTitle_CanvasRenderer
    {
        get
        {
            if (mRecommondRoleTitle_CanvasRenderer == null)
            {
                mRecommondRoleTitle_CanvasRenderer = ccRecommondRoleTitle.GetComponent<CanvasRenderer>();
            }

            return mRecommondRoleTitle_CanvasRenderer;
        }
    }
    public Text ccRecommondRoleTitle_Text
    {
        get
        {
            if (mRecommondRoleTitle_Text == null)
            {
                mRecommondRoleTitle_Text = ccRecommondRoleTitle.GetComponent<Text>();
            }

            return mRecommondRoleTitle_Text;
        }
    }
    public Shadow ccRecommondRoleTitle_Shadow
    {
        get
        {
            if (mRecommondRoleTitle_Shadow == null)
            {
                mRecommondRoleTitle_Shadow = ccRecommondRoleTitle.GetComponent<Shadow>();
            }

            return mRecommondRoleTitle_Shadow;
        }
    }
    /// <summary>
    /// Keyed by "RecommondRolecon" exactly as written. The getter passes only this one literal, and
    /// no alternative name is tried.
    /// </summary>
    public GameObject ccRecommondRolecon
    {
        get
        {
            if (!mRecommondRolecon)
            {
                mRecommondRolecon = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondRolecon");
            }
            return mRecommondRolecon;
        }
    }
    public Transform ccRecommondRoleconTransform
    {
        get
        {
            if (!mRecommondRoleconTransform)
            {
                mRecommondRoleconTransform = ccRecommondRolecon.transform;
            }

            return mRecommondRoleconTransform;
        }
    }
    public RectTransform ccRecommondRolecon_RectTransform
    {
        get
        {
            if (mRecommondRolecon_RectTransform == null)
            {
                mRecommondRolecon_RectTransform = ccRecommondRolecon.GetComponent<RectTransform>();
            }

            return mRecommondRolecon_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondRolecon_CanvasRenderer
    {
        get
        {
            if (mRecommondRolecon_CanvasRenderer == null)
            {
                mRecommondRolecon_CanvasRenderer = ccRecommondRolecon.GetComponent<CanvasRenderer>();
            }

            return mRecommondRolecon_CanvasRenderer;
        }
    }
    /// <summary>
    /// Image on the role icon object. If it is absent, the field remains null and each read repeats
    /// GetComponent, while the GameObject lookup itself stays cached.
    /// </summary>
    public Image ccRecommondRolecon_Image
    {
        get
        {
            if (mRecommondRolecon_Image == null)
            {
                mRecommondRolecon_Image = ccRecommondRolecon.GetComponent<Image>();
            }

            return mRecommondRolecon_Image;
        }
    }
    public GameObject ccRecommondRole1
    {
        get
        {
            if (!mRecommondRole1)
            {
                mRecommondRole1 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondRole1");
            }
            return mRecommondRole1;
        }
    }
    public Transform ccRecommondRole1Transform
    {
        get
        {
            if (!mRecommondRole1Transform)
            {
                mRecommondRole1Transform = ccRecommondRole1.transform;
            }

            return mRecommondRole1Transform;
        }
    }
    public RectTransform ccRecommondRole1_RectTransform
    {
        get
        {
            if (mRecommondRole1_RectTransform == null)
            {
                mRecommondRole1_RectTransform = ccRecommondRole1.GetComponent<RectTransform>();
            }

            return mRecommondRole1_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondRole1_CanvasRenderer
    {
        get
        {
            if (mRecommondRole1_CanvasRenderer == null)
            {
                mRecommondRole1_CanvasRenderer = ccRecommondRole1.GetComponent<CanvasRenderer>();
            }

            return mRecommondRole1_CanvasRenderer;
        }
    }
    public Text ccRecommondRole1_Text
    {
        get
        {
            if (mRecommondRole1_Text == null)
            {
                mRecommondRole1_Text = ccRecommondRole1.GetComponent<Text>();
            }

            return mRecommondRole1_Text;
        }
    }
    public Shadow ccRecommondRole1_Shadow
    {
        get
        {
            if (mRecommondRole1_Shadow == null)
            {
                mRecommondRole1_Shadow = ccRecommondRole1.GetComponent<Shadow>();
            }

            return mRecommondRole1_Shadow;
        }
    }
    /// <summary>
    /// The intro object has a Text getter but no Shadow getter, unlike the title and numbered role
    /// text above. Any Shadow there must be fetched by callers.
    /// </summary>
    public GameObject ccRecommondRoleIntro
    {
        get
        {
            if (!mRecommondRoleIntro)
            {
                mRecommondRoleIntro = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondRoleIntro");
            }
            return mRecommondRoleIntro;
        }
    }
    public Transform ccRecommondRoleIntroTransform
    {
        get
        {
            if (!mRecommondRoleIntroTransform)
            {
                mRecommondRoleIntroTransform = ccRecommondRoleIntro.transform;
            }

            return mRecommondRoleIntroTransform;
        }
    }
    public RectTransform ccRecommondRoleIntro_RectTransform
    {
        get
        {
            if (mRecommondRoleIntro_RectTransform == null)
            {
                mRecommondRoleIntro_RectTransform = ccRecommondRoleIntro.GetComponent<RectTransform>();
            }

            return mRecommondRoleIntro_RectTransform;
        }
    }
    public CanvasRenderer ccRecommondRoleIntro_CanvasRenderer
    {
        get
        {
            if (mRecommondRoleIntro_CanvasRenderer == null)
            {
                mRecommondRoleIntro_CanvasRenderer = ccRecommondRoleIntro.GetComponent<CanvasRenderer>();
            }

            return mRecommondRoleIntro_CanvasRenderer;
        }
    }
    public Text ccRecommondRoleIntro_Text
    {
        get
        {
            if (mRecommondRoleIntro_Text == null)
            {
                mRecommondRoleIntro_Text = ccRecommondRoleIntro.GetComponent<Text>();
            }

            return mRecommondRoleIntro_Text;
        }
    }
    /// <summary>
    /// ccAudioOFF and ccAudioON are separate lookups, and nothing here ties their states together.
    /// Showing one and hiding the other is left to the code that reads these getters.
    /// </summary>
    public GameObject ccAudioOFF
    {
        get
        {
            if (!mAudioOFF)
            {
                mAudioOFF = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "AudioOFF");
            }
            return mAudioOFF;
        }
    }
    public Button ccAudioOFF_Button
    {
        get
        {
            if (mAudioOFF_Button == null)
            {
                mAudioOFF_Button = ccAudioOFF.GetComponent<Button>();
            }
            return mAudioOFF_Button;
        }
    }
    /// <summary>
    /// The Button cache and the GameObject cache are independent. If only the Button is destroyed
    /// while "AudioON" stays alive, this getter fetches the component again without a new name
    /// search.
    /// </summary>
    public Button ccAudioON_Button
    {
        get
        {
            if (mAudioON_Button == null)
            {
                mAudioON_Button = ccAudioON.GetComponent<Button>();
            }
            return mAudioON_Button;
        }
    }
    /// <summary>
    /// The back object offers both a Button and a CustomButton handle. They come from two
    /// GetComponent calls into two fields, and either can be null on its own if its component is
    /// absent.
    /// </summary>
    public Button ccButtonBack_Button
    {
        get
        {
            if (mButtonBack_Button == null)
            {
                mButtonBack_Button = ccButtonBack.GetComponent<Button>();
            }
            return mButtonBack_Button;
        }
    }
    /// <summary>
    /// GetComponent&lt;CustomButton&gt; matches that type and any subclass. The getter fetches by
    /// type only and implies nothing about how this component relates to the Button on the same
    /// object.
    /// </summary>
    public CustomButton ccButtonBack_CustomButton
    {
        get
        {
            if (mButtonBack_CustomButton == null)
            {
                mButtonBack_CustomButton = ccButtonBack.GetComponent<CustomButton>();
            }
            return mButtonBack_CustomButton;
        }
    }
    public Button ccButtonPlayerChoose_Button
    {
        get
        {
            if (mButtonPlayerChoose_Button == null)
            {
                mButtonPlayerChoose_Button = ccButtonPlayerChoose.GetComponent<Button>();
            }
            return mButtonPlayerChoose_Button;
        }
    }
    public CustomButton ccButtonPlayerChoose_CustomButton
    {
        get
        {
            if (mButtonPlayerChoose_CustomButton == null)
            {
                mButtonPlayerChoose_CustomButton = ccButtonPlayerChoose.GetComponent<CustomButton>();
            }
            return mButtonPlayerChoose_CustomButton;
        }
    }
    /// <summary>
    /// The Button getter for player rank has no CustomButton partner, unlike back, player choose
    /// and setting. A caller that needs one must fetch it from ccButtonPlayerRank.
    /// </summary>
    public Button ccButtonPlayerRank_Button
    {
        get
        {
            if (mButtonPlayerRank_Button == null)
            {
                mButtonPlayerRank_Button = ccButtonPlayerRank.GetComponent<Button>();
            }
            return mButtonPlayerRank_Button;
        }
    }
    /// <summary>
    /// Only a GameObject handle is kept for this name. Callers can toggle it with SetActive but
    /// must fetch any component on it themselves.
    /// </summary>
    public GameObject ccButtonPlayerUpgradeClickFinger
    {
        get
        {
            if (!mButtonPlayerUpgradeClickFinger)
            {
                mButtonPlayerUpgradeClickFinger = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonPlayerUpgradeClickFinger");
            }
            return mButtonPlayerUpgradeClickFinger;
        }
    }
    /// <summary>
    /// Resolves the Button on "ButtonPlayerUpgrade". The click-finger object above is a separate
    /// name search, so hiding or showing it does not touch this button's cache.
    /// </summary>
    public Button ccButtonPlayerUpgrade_Button
    {
        get
        {
            if (mButtonPlayerUpgrade_Button == null)
            {
                mButtonPlayerUpgrade_Button = ccButtonPlayerUpgrade.GetComponent<Button>();
            }
            return mButtonPlayerUpgrade_Button;
        }
    }
    public Button ccButtonSetting_Button
    {
        get
        {
            if (mButtonSetting_Button == null)
            {
                mButtonSetting_Button = ccButtonSetting.GetComponent<Button>();
            }
            return mButtonSetting_Button;
        }
    }
    public CustomButton ccButtonSetting_CustomButton
    {
        get
        {
            if (mButtonSetting_CustomButton == null)
            {
                mButtonSetting_CustomButton = ccButtonSetting.GetComponent<CustomButton>();
            }
            return mButtonSetting_CustomButton;
        }
    }
    public Button ccBuyCrystalGoldAds_Button
    {
        get
        {
            if (mBuyCrystalGoldAds_Button == null)
            {
                mBuyCrystalGoldAds_Button = ccBuyCrystalGoldAds.GetComponent<Button>();
            }
            return mBuyCrystalGoldAds_Button;
        }
    }
    public Button ccBuyCrystalGoldBack_Button
    {
        get
        {
            if (mBuyCrystalGoldBack_Button == null)
            {
                mBuyCrystalGoldBack_Button = ccBuyCrystalGoldBack.GetComponent<Button>();
            }
            return mBuyCrystalGoldBack_Button;
        }
    }
    /// <summary>
    /// The root of the cheating panel is found by the short literal "Cheating". It is searched
    /// separately from every CheatingButton object, whose names only start with the same word.
    /// </summary>
    public GameObject ccCheating
    {
        get
        {
            if (!mCheating)
            {
                mCheating = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Cheating");
            }
            return mCheating;
        }
    }
    public Button ccCheatingButtonAd_Button
    {
        get
        {
            if (mCheatingButtonAd_Button == null)
            {
                mCheatingButtonAd_Button = ccCheatingButtonAd.GetComponent<Button>();
            }
            return mCheatingButtonAd_Button;
        }
    }
    public Button ccCheatingButtonAddCrystal_Button
    {
        get
        {
            if (mCheatingButtonAddCrystal_Button == null)
            {
                mCheatingButtonAddCrystal_Button = ccCheatingButtonAddCrystal.GetComponent<Button>();
            }
            return mCheatingButtonAddCrystal_Button;
        }
    }
    public Button ccCheatingButtonAddGold_Button
    {
        get
        {
            if (mCheatingButtonAddGold_Button == null)
            {
                mCheatingButtonAddGold_Button = ccCheatingButtonAddGold.GetComponent<Button>();
            }
            return mCheatingButtonAddGold_Button;
        }
    }
    public GameObject ccCheatingButtonFinger
    {
        get
        {
            if (!mCheatingButtonFinger)
            {
                mCheatingButtonFinger = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonFinger");
            }
            return mCheatingButtonFinger;
        }
    }
    /// <summary>
    /// Gets the InputField on the object found by ccCheatingButtonJumpInput. If that object has
    /// none, null is stored and GetComponent runs again on each read.
    /// </summary>
    public InputField ccCheatingButtonJumpInput_InputField
    {
        get
        {
            if (mCheatingButtonJumpInput_InputField == null)
            {
                mCheatingButtonJumpInput_InputField = ccCheatingButtonJumpInput.GetComponent<InputField>();
            }
            return mCheatingButtonJumpInput_InputField;
        }
    }
    public Button ccCheatingButtonJumpToLevel_Button
    {
        get
        {
            if (mCheatingButtonJumpToLevel_Button == null)
            {
                mCheatingButtonJumpToLevel_Button = ccCheatingButtonJumpToLevel.GetComponent<Button>();
            }
            return mCheatingButtonJumpToLevel_Button;
        }
    }
    /// <summary>
    /// Fetched through ccCheatingClose. If the Button is later destroyed, the == test sees it as
    /// null and the next read looks for it again.
    /// </summary>
    public Button ccCheatingClose_Button
    {
        get
        {
            if (mCheatingClose_Button == null)
            {
                mCheatingClose_Button = ccCheatingClose.GetComponent<Button>();
            }
            return mCheatingClose_Button;
        }
    }
    public Button ccJumpUpgradeOrChoose_Button
    {
        get
        {
            if (mJumpUpgradeOrChoose_Button == null)
            {
                mJumpUpgradeOrChoose_Button = ccJumpUpgradeOrChoose.GetComponent<Button>();
            }
            return mJumpUpgradeOrChoose_Button;
        }
    }
    public CustomButton ccJumpUpgradeOrChoose_CustomButton
    {
        get
        {
            if (mJumpUpgradeOrChoose_CustomButton == null)
            {
                mJumpUpgradeOrChoose_CustomButton = ccJumpUpgradeOrChoose.GetComponent<CustomButton>();
            }
            return mJumpUpgradeOrChoose_CustomButton;
        }
    }
    public GameObject ccJumpUpgradeText
    {
        get
        {
            if (!mJumpUpgradeText)
            {
                mJumpUpgradeText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "JumpUpgradeText");
            }
            return mJumpUpgradeText;
        }
    }
    /// <summary>
    /// Fetches the UGUIEvent component from the object named "MovePointEvent". As with the built-in
    /// UI components, the reference is cached after the first non-null result and kept while it
    /// lives.
    /// </summary>
    public UGUIEvent ccMovePointEvent_UGUIEvent
    {
        get
        {
            if (mMovePointEvent_UGUIEvent == null)
            {
                mMovePointEvent_UGUIEvent = ccMovePointEvent.GetComponent<UGUIEvent>();
            }
            return mMovePointEvent_UGUIEvent;
        }
    }
    /// <summary>
    /// MusicOFF pairs with MusicON, declared below, in the same split way as the audio and Tapic
    /// objects: two literals, two searches, two caches.
    /// </summary>
    public GameObject ccMusicOFF
    {
        get
        {
            if (!mMusicOFF)
            {
                mMusicOFF = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "MusicOFF");
            }
            return mMusicOFF;
        }
    }
    public Button ccMusicOFF_Button
    {
        get
        {
            if (mMusicOFF_Button == null)
            {
                mMusicOFF_Button = ccMusicOFF.GetComponent<Button>();
            }
            return mMusicOFF_Button;
        }
    }
    public Button ccMusicON_Button
    {
        get
        {
            if (mMusicON_Button == null)
            {
                mMusicON_Button = ccMusicON.GetComponent<Button>();
            }
            return mMusicON_Button;
        }
    }
    public GameObject ccPlayerChoose
    {
        get
        {
            if (!mPlayerChoose)
            {
                mPlayerChoose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerChoose");
            }
            return mPlayerChoose;
        }
    }
    /// <summary>
    /// Goes through ccPlayerChooseText, which searches "PlayerChooseText". That literal differs
    /// from "PlayerChoose" just above, so the label and the panel are distinct cached objects.
    /// </summary>
    public Text ccPlayerChooseText_Text
    {
        get
        {
            if (mPlayerChooseText_Text == null)
            {
                mPlayerChooseText_Text = ccPlayerChooseText.GetComponent<Text>();
            }
            return mPlayerChooseText_Text;
        }
    }
    public GameObject ccPlayerRank
    {
        get
        {
            if (!mPlayerRank)
            {
                mPlayerRank = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerRank");
            }
            return mPlayerRank;
        }
    }
    /// <summary>
    /// The upgrade panel object "PlayerUpgrade" is separate from "ButtonPlayerUpgrade" and
    /// "PlayerUpgradeText": three literals, three searches, three caches.
    /// </summary>
    public GameObject ccPlayerUpgrade
    {
        get
        {
            if (!mPlayerUpgrade)
            {
                mPlayerUpgrade = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerUpgrade");
            }
            return mPlayerUpgrade;
        }
    }
    public Text ccPlayerUpgradeText_Text
    {
        get
        {
            if (mPlayerUpgradeText_Text == null)
            {
                mPlayerUpgradeText_Text = ccPlayerUpgradeText.GetComponent<Text>();
            }
            return mPlayerUpgradeText_Text;
        }
    }
    /// <summary>
    /// If several children share a short name like "Rank", which one is returned is up to the
    /// helper. Whatever comes back is cached and kept from then on while it lives.
    /// </summary>
    public GameObject ccRank
    {
        get
        {
            if (!mRank)
            {
                mRank = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Rank");
            }
            return mRank;
        }
    }
    public Button ccRankButtonBack_Button
    {
        get
        {
            if (mRankButtonBack_Button == null)
            {
                mRankButtonBack_Button = ccRankButtonBack.GetComponent<Button>();
            }
            return mRankButtonBack_Button;
        }
    }
    /// <summary>
    /// RankResNum has both this GameObject getter and a Transform getter near the end. Reading the
    /// Transform first also fills this field.
    /// </summary>
    public GameObject ccRankResNum
    {
        get
        {
            if (!mRankResNum)
            {
                mRankResNum = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankResNum");
            }
            return mRankResNum;
        }
    }
    public GameObject ccSetting
    {
        get
        {
            if (!mSetting)
            {
                mSetting = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Setting");
            }
            return mSetting;
        }
    }
    /// <summary>
    /// The close button of the setting panel is resolved from "SettingClose" with no link to
    /// ccSetting. Reading it does not also fill mSetting.
    /// </summary>
    public Button ccSettingClose_Button
    {
        get
        {
            if (mSettingClose_Button == null)
            {
                mSettingClose_Button = ccSettingClose.GetComponent<Button>();
            }
            return mSettingClose_Button;
        }
    }
    public GameObject ccSettingShowAd
    {
        get
        {
            if (!mSettingShowAd)
            {
                mSettingShowAd = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SettingShowAd");
            }
            return mSettingShowAd;
        }
    }
    /// <summary>
    /// Resolves through ccSettingShowAd, declared just above. A first read therefore performs the
    /// name search and the GetComponent back to back.
    /// </summary>
    public Button ccSettingShowAd_Button
    {
        get
        {
            if (mSettingShowAd_Button == null)
            {
                mSettingShowAd_Button = ccSettingShowAd.GetComponent<Button>();
            }
            return mSettingShowAd_Button;
        }
    }
    /// <summary>
    /// Label Text on "SettingText". A null result from ccSettingText makes this getter throw
    /// NullReferenceException rather than return null.
    /// </summary>
    public Text ccSettingText_Text
    {
        get
        {
            if (mSettingText_Text == null)
            {
                mSettingText_Text = ccSettingText.GetComponent<Text>();
            }
            return mSettingText_Text;
        }
    }
    /// <summary>
    /// The five skill icon buttons are separate properties rather than an indexed collection. Code
    /// that loops over them must name ccSkillIcon1_Button to ccSkillIcon5_Button one by one, and
    /// each is cached on its first read.
    /// </summary>
    public Button ccSkillIcon1_Button
    {
        get
        {
            if (mSkillIcon1_Button == null)
            {
                mSkillIcon1_Button = ccSkillIcon1.GetComponent<Button>();
            }
            return mSkillIcon1_Button;
        }
    }
    public Button ccSkillIcon2_Button
    {
        get
        {
            if (mSkillIcon2_Button == null)
            {
                mSkillIcon2_Button = ccSkillIcon2.GetComponent<Button>();
            }
            return mSkillIcon2_Button;
        }
    }
    public Button ccSkillIcon3_Button
    {
        get
        {
            if (mSkillIcon3_Button == null)
            {
                mSkillIcon3_Button = ccSkillIcon3.GetComponent<Button>();
            }
            return mSkillIcon3_Button;
        }
    }
    public Button ccSkillIcon4_Button
    {
        get
        {
            if (mSkillIcon4_Button == null)
            {
                mSkillIcon4_Button = ccSkillIcon4.GetComponent<Button>();
            }
            return mSkillIcon4_Button;
        }
    }
    public Button ccSkillIcon5_Button
    {
        get
        {
            if (mSkillIcon5_Button == null)
            {
                mSkillIcon5_Button = ccSkillIcon5.GetComponent<Button>();
            }
            return mSkillIcon5_Button;
        }
    }
    /// <summary>
    /// Start has a Button, a CustomButton and, through ccStartText, a Text label. The label is a
    /// separate object with its own name search, not a child found from the button.
    /// </summary>
    public Button ccStartButton_Button
    {
        get
        {
            if (mStartButton_Button == null)
            {
                mStartButton_Button = ccStartButton.GetComponent<Button>();
            }
            return mStartButton_Button;
        }
    }
    public CustomButton ccStartButton_CustomButton
    {
        get
        {
            if (mStartButton_CustomButton == null)
            {
                mStartButton_CustomButton = ccStartButton.GetComponent<CustomButton>();
            }
            return mStartButton_CustomButton;
        }
    }
    public Text ccStartText_Text
    {
        get
        {
            if (mStartText_Text == null)
            {
                mStartText_Text = ccStartText.GetComponent<Text>();
            }
            return mStartText_Text;
        }
    }
    /// <summary>
    /// Keyed by "TapicOFF" as spelled. As with the audio and music pairs, the ON object is looked
    /// up by its own literal and cached apart.
    /// </summary>
    public GameObject ccTapicOFF
    {
        get
        {
            if (!mTapicOFF)
            {
                mTapicOFF = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TapicOFF");
            }
            return mTapicOFF;
        }
    }
    public Button ccTapicOFF_Button
    {
        get
        {
            if (mTapicOFF_Button == null)
            {
                mTapicOFF_Button = ccTapicOFF.GetComponent<Button>();
            }
            return mTapicOFF_Button;
        }
    }
    /// <summary>
    /// Resolves through ccTapicON, declared further down. A first read costs the search plus one
    /// GetComponent.
    /// </summary>
    public Button ccTapicON_Button
    {
        get
        {
            if (mTapicON_Button == null)
            {
                mTapicON_Button = ccTapicON.GetComponent<Button>();
            }
            return mTapicON_Button;
        }
    }
    /// <summary>
    /// Used by ccAudioON_Button far above. Reading that button getter first runs this search and
    /// caches mAudioON as a side effect.
    /// </summary>
    public GameObject ccAudioON
    {
        get
        {
            if (!mAudioON)
            {
                mAudioON = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "AudioON");
            }
            return mAudioON;
        }
    }
    public GameObject ccButtonBack
    {
        get
        {
            if (!mButtonBack)
            {
                mButtonBack = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonBack");
            }
            return mButtonBack;
        }
    }
    public GameObject ccButtonPlayerChoose
    {
        get
        {
            if (!mButtonPlayerChoose)
            {
                mButtonPlayerChoose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonPlayerChoose");
            }
            return mButtonPlayerChoose;
        }
    }
    public GameObject ccButtonPlayerRank
    {
        get
        {
            if (!mButtonPlayerRank)
            {
                mButtonPlayerRank = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonPlayerRank");
            }
            return mButtonPlayerRank;
        }
    }
    public GameObject ccButtonPlayerUpgrade
    {
        get
        {
            if (!mButtonPlayerUpgrade)
            {
                mButtonPlayerUpgrade = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonPlayerUpgrade");
            }
            return mButtonPlayerUpgrade;
        }
    }
    public GameObject ccButtonSetting
    {
        get
        {
            if (!mButtonSetting)
            {
                mButtonSetting = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ButtonSetting");
            }
            return mButtonSetting;
        }
    }
    public GameObject ccBuyCrystalGoldAds
    {
        get
        {
            if (!mBuyCrystalGoldAds)
            {
                mBuyCrystalGoldAds = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BuyCrystalGoldAds");
            }
            return mBuyCrystalGoldAds;
        }
    }
    public GameObject ccBuyCrystalGoldBack
    {
        get
        {
            if (!mBuyCrystalGoldBack)
            {
                mBuyCrystalGoldBack = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BuyCrystalGoldBack");
            }
            return mBuyCrystalGoldBack;
        }
    }
    /// <summary>
    /// Lookups of the cheating-panel buttons do not start from ccCheating. Each searches from
    /// this.gameObject by its full name, so they resolve even if ccCheating was never read.
    /// </summary>
    public GameObject ccCheatingButtonAd
    {
        get
        {
            if (!mCheatingButtonAd)
            {
                mCheatingButtonAd = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonAd");
            }
            return mCheatingButtonAd;
        }
    }
    public GameObject ccCheatingButtonAddCrystal
    {
        get
        {
            if (!mCheatingButtonAddCrystal)
            {
                mCheatingButtonAddCrystal = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonAddCrystal");
            }
            return mCheatingButtonAddCrystal;
        }
    }
    public GameObject ccCheatingButtonAddGold
    {
        get
        {
            if (!mCheatingButtonAddGold)
            {
                mCheatingButtonAddGold = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonAddGold");
            }
            return mCheatingButtonAddGold;
        }
    }
    /// <summary>
    /// Source object for ccCheatingButtonJumpInput_InputField. This getter returns only the
    /// GameObject, so the InputField itself is reached through that other property.
    /// </summary>
    public GameObject ccCheatingButtonJumpInput
    {
        get
        {
            if (!mCheatingButtonJumpInput)
            {
                mCheatingButtonJumpInput = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonJumpInput");
            }
            return mCheatingButtonJumpInput;
        }
    }
    public GameObject ccCheatingButtonJumpToLevel
    {
        get
        {
            if (!mCheatingButtonJumpToLevel)
            {
                mCheatingButtonJumpToLevel = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonJumpToLevel");
            }
            return mCheatingButtonJumpToLevel;
        }
    }
    public GameObject ccCheatingClose
    {
        get
        {
            if (!mCheatingClose)
            {
                mCheatingClose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingClose");
            }
            return mCheatingClose;
        }
    }
    public GameObject ccJumpUpgradeOrChoose
    {
        get
        {
            if (!mJumpUpgradeOrChoose)
            {
                mJumpUpgradeOrChoose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "JumpUpgradeOrChoose");
            }
            return mJumpUpgradeOrChoose;
        }
    }
    /// <summary>
    /// The object behind ccMovePointEvent_UGUIEvent. Whichever of the two getters is read first
    /// leaves mMovePointEvent filled for the other.
    /// </summary>
    public GameObject ccMovePointEvent
    {
        get
        {
            if (!mMovePointEvent)
            {
                mMovePointEvent = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "MovePointEvent");
            }
            return mMovePointEvent;
        }
    }
    public GameObject ccMusicON
    {
        get
        {
            if (!mMusicON)
            {
                mMusicON = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "MusicON");
            }
            return mMusicON;
        }
    }
    public GameObject ccPlayerChooseText
    {
        get
        {
            if (!mPlayerChooseText)
            {
                mPlayerChooseText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerChooseText");
            }
            return mPlayerChooseText;
        }
    }
    public GameObject ccPlayerUpgradeText
    {
        get
        {
            if (!mPlayerUpgradeText)
            {
                mPlayerUpgradeText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerUpgradeText");
            }
            return mPlayerUpgradeText;
        }
    }
    public GameObject ccRankButtonBack
    {
        get
        {
            if (!mRankButtonBack)
            {
                mRankButtonBack = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RankButtonBack");
            }
            return mRankButtonBack;
        }
    }
    public GameObject ccSettingClose
    {
        get
        {
            if (!mSettingClose)
            {
                mSettingClose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SettingClose");
            }
            return mSettingClose;
        }
    }
    public GameObject ccSettingText
    {
        get
        {
            if (!mSettingText)
            {
                mSettingText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SettingText");
            }
            return mSettingText;
        }
    }
    /// <summary>
    /// Each numbered SkillIcon getter searches its own literal, from "SkillIcon1" to "SkillIcon5".
    /// They share no cache, so a missing icon affects only the handles derived from that one name.
    /// </summary>
    public GameObject ccSkillIcon1
    {
        get
        {
            if (!mSkillIcon1)
            {
                mSkillIcon1 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon1");
            }
            return mSkillIcon1;
        }
    }
    public GameObject ccSkillIcon2
    {
        get
        {
            if (!mSkillIcon2)
            {
                mSkillIcon2 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon2");
            }
            return mSkillIcon2;
        }
    }
    public GameObject ccSkillIcon3
    {
        get
        {
            if (!mSkillIcon3)
            {
                mSkillIcon3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon3");
            }
            return mSkillIcon3;
        }
    }
    public GameObject ccSkillIcon4
    {
        get
        {
            if (!mSkillIcon4)
            {
                mSkillIcon4 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon4");
            }
            return mSkillIcon4;
        }
    }
    public GameObject ccSkillIcon5
    {
        get
        {
            if (!mSkillIcon5)
            {
                mSkillIcon5 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon5");
            }
            return mSkillIcon5;
        }
    }
    /// <summary>
    /// Feeds both ccStartButton_Button and ccStartButton_CustomButton. One successful search here
    /// serves the two component getters.
    /// </summary>
    public GameObject ccStartButton
    {
        get
        {
            if (!mStartButton)
            {
                mStartButton = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "StartButton");
            }
            return mStartButton;
        }
    }
    public GameObject ccStartText
    {
        get
        {
            if (!mStartText)
            {
                mStartText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "StartText");
            }
            return mStartText;
        }
    }
    public GameObject ccTapicON
    {
        get
        {
            if (!mTapicON)
            {
                mTapicON = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TapicON");
            }
            return mTapicON;
        }
    }
    /// <summary>
    /// Cached root of the buy panel. ccBuyCrystalGoldTransform reads .transform from this getter,
    /// so both share one search.
    /// </summary>
    public GameObject ccBuyCrystalGold
    {
        get
        {
            if (!mBuyCrystalGold)
            {
                mBuyCrystalGold = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BuyCrystalGold");
            }
            return mBuyCrystalGold;
        }
    }
    /// <summary>
    /// Resolves the Text on "BuyCrystalGoldNumber" through ccBuyCrystalGoldNumber, declared much
    /// lower. A missing Text leaves the field null, and the lookup repeats on each read.
    /// </summary>
    public Text ccBuyCrystalGoldNumber_Text
    {
        get
        {
            if (mBuyCrystalGoldNumber_Text == null)
            {
                mBuyCrystalGoldNumber_Text = ccBuyCrystalGoldNumber.GetComponent<Text>();
            }
            return mBuyCrystalGoldNumber_Text;
        }
    }
    /// <summary>
    /// Caching the transform means repeated position, scale or rotation changes on the buy panel
    /// reuse one reference instead of calling .transform on each access.
    /// </summary>
    public Transform ccBuyCrystalGoldTransform
    {
        get
        {
            if (!mBuyCrystalGoldTransform)
            {
                mBuyCrystalGoldTransform = ccBuyCrystalGold.transform;
            }
            return mBuyCrystalGoldTransform;
        }
    }
    public GameObject ccChooseInfo
    {
        get
        {
            if (!mChooseInfo)
            {
                mChooseInfo = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ChooseInfo");
            }
            return mChooseInfo;
        }
    }
    /// <summary>
    /// Label on "FightValue". Setting its text goes straight to the scene's Text component, and the
    /// handle stays cached until that component is destroyed.
    /// </summary>
    public Text ccFightValue_Text
    {
        get
        {
            if (mFightValue_Text == null)
            {
                mFightValue_Text = ccFightValue.GetComponent<Text>();
            }
            return mFightValue_Text;
        }
    }
    /// <summary>
    /// MainInfo and ChooseInfo are looked up by separate names. Nothing here keeps one hidden while
    /// the other shows.
    /// </summary>
    public GameObject ccMainInfo
    {
        get
        {
            if (!mMainInfo)
            {
                mMainInfo = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "MainInfo");
            }
            return mMainInfo;
        }
    }
    public Text ccPlayerName_Text
    {
        get
        {
            if (mPlayerName_Text == null)
            {
                mPlayerName_Text = ccPlayerName.GetComponent<Text>();
            }
            return mPlayerName_Text;
        }
    }
    /// <summary>
    /// ProgressMid and ProgressText1 each have their own Text getter and name search. Neither is
    /// derived from the other.
    /// </summary>
    public Text ccProgressMid_Text
    {
        get
        {
            if (mProgressMid_Text == null)
            {
                mProgressMid_Text = ccProgressMid.GetComponent<Text>();
            }
            return mProgressMid_Text;
        }
    }
    public Text ccProgressText1_Text
    {
        get
        {
            if (mProgressText1_Text == null)
            {
                mProgressText1_Text = ccProgressText1.GetComponent<Text>();
            }
            return mProgressText1_Text;
        }
    }
    /// <summary>
    /// Transform of "RankResNum". Children can be enumerated or reparented under it through this
    /// handle. The cached reference stays valid after the object is moved, since no new search
    /// happens while it lives.
    /// </summary>
    public Transform ccRankResNumTransform
    {
        get
        {
            if (!mRankResNumTransform)
            {
                mRankResNumTransform = ccRankResNum.transform;
            }
            return mRankResNumTransform;
        }
    }
    /// <summary>
    /// Only the GameObject is exposed for "Roles". Callers must reach its children or components
    /// through this object.
    /// </summary>
    public GameObject ccRoles
    {
        get
        {
            if (!mRoles)
            {
                mRoles = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Roles");
            }
            return mRoles;
        }
    }
    public Text ccSelfPlayerRank_Text
    {
        get
        {
            if (mSelfPlayerRank_Text == null)
            {
                mSelfPlayerRank_Text = ccSelfPlayerRank.GetComponent<Text>();
            }
            return mSelfPlayerRank_Text;
        }
    }
    public Text ccSelfWinCount_Text
    {
        get
        {
            if (mSelfWinCount_Text == null)
            {
                mSelfWinCount_Text = ccSelfWinCount.GetComponent<Text>();
            }
            return mSelfWinCount_Text;
        }
    }
    /// <summary>
    /// The Image handles for the skill icons sit beside the Button handles on the same objects.
    /// Both resolve through ccSkillIcon1, so one name search serves them.
    /// </summary>
    public Image ccSkillIcon1_Image
    {
        get
        {
            if (mSkillIcon1_Image == null)
            {
                mSkillIcon1_Image = ccSkillIcon1.GetComponent<Image>();
            }
            return mSkillIcon1_Image;
        }
    }
    public Image ccSkillIcon2_Image
    {
        get
        {
            if (mSkillIcon2_Image == null)
            {
                mSkillIcon2_Image = ccSkillIcon2.GetComponent<Image>();
            }
            return mSkillIcon2_Image;
        }
    }
    /// <summary>
    /// OnUseImage getters exist here for icons 3, 4 and 5. Each searches from this.gameObject by
    /// its own literal, not beneath the matching SkillIcon object.
    /// </summary>
    public GameObject ccSkillIcon3OnUseImage
    {
        get
        {
            if (!mSkillIcon3OnUseImage)
            {
                mSkillIcon3OnUseImage = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon3OnUseImage");
            }
            return mSkillIcon3OnUseImage;
        }
    }
    public Image ccSkillIcon3_Image
    {
        get
        {
            if (mSkillIcon3_Image == null)
            {
                mSkillIcon3_Image = ccSkillIcon3.GetComponent<Image>();
            }
            return mSkillIcon3_Image;
        }
    }
    public GameObject ccSkillIcon4OnUseImage
    {
        get
        {
            if (!mSkillIcon4OnUseImage)
            {
                mSkillIcon4OnUseImage = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon4OnUseImage");
            }
            return mSkillIcon4OnUseImage;
        }
    }
    public Image ccSkillIcon4_Image
    {
        get
        {
            if (mSkillIcon4_Image == null)
            {
                mSkillIcon4_Image = ccSkillIcon4.GetComponent<Image>();
            }
            return mSkillIcon4_Image;
        }
    }
    public GameObject ccSkillIcon5OnUseImage
    {
        get
        {
            if (!mSkillIcon5OnUseImage)
            {
                mSkillIcon5OnUseImage = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIcon5OnUseImage");
            }
            return mSkillIcon5OnUseImage;
        }
    }
    public Image ccSkillIcon5_Image
    {
        get
        {
            if (mSkillIcon5_Image == null)
            {
                mSkillIcon5_Image = ccSkillIcon5.GetComponent<Image>();
            }
            return mSkillIcon5_Image;
        }
    }
    /// <summary>
    /// Source object for ccBuyCrystalGoldNumber_Text far above. If this search yields nothing, that
    /// Text getter throws NullReferenceException on its GetComponent call.
    /// </summary>
    public GameObject ccBuyCrystalGoldNumber
    {
        get
        {
            if (!mBuyCrystalGoldNumber)
            {
                mBuyCrystalGoldNumber = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BuyCrystalGoldNumber");
            }
            return mBuyCrystalGoldNumber;
        }
    }
    public GameObject ccFightValue
    {
        get
        {
            if (!mFightValue)
            {
                mFightValue = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "FightValue");
            }
            return mFightValue;
        }
    }
    /// <summary>
    /// Source for ccPlayerName_Text. Reading that Text getter performs this search first if
    /// mPlayerName is still empty.
    /// </summary>
    public GameObject ccPlayerName
    {
        get
        {
            if (!mPlayerName)
            {
                mPlayerName = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "PlayerName");
            }
            return mPlayerName;
        }
    }
    public GameObject ccProgressMid
    {
        get
        {
            if (!mProgressMid)
            {
                mProgressMid = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ProgressMid");
            }
            return mProgressMid;
        }
    }
    public GameObject ccProgressText1
    {
        get
        {
            if (!mProgressText1)
            {
                mProgressText1 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ProgressText1");
            }
            return mProgressText1;
        }
    }
    /// <summary>
    /// These getters call Unity APIs such as GetComponent and .transform, which Unity allows only
    /// on the main thread. They must not be read from worker threads.
    /// </summary>
    public GameObject ccSelfPlayerRank
    {
        get
        {
            if (!mSelfPlayerRank)
            {
                mSelfPlayerRank = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SelfPlayerRank");
            }
            return mSelfPlayerRank;
        }
    }
    public GameObject ccSelfWinCount
    {
        get
        {
            if (!mSelfWinCount)
            {
                mSelfWinCount = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SelfWinCount");
            }
            return mSelfWinCount;
        }
    }
    /// <summary>
    /// Despite the word Image in the name, only the GameObject is returned. Any Image on it must be
    /// fetched by the caller, as no component handle is cached for it here.
    /// </summary>
    public GameObject ccImageCrystal
    {
        get
        {
            if (!mImageCrystal)
            {
                mImageCrystal = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ImageCrystal");
            }
            return mImageCrystal;
        }
    }
    /// <summary>
    /// Last of the lazily cached handles. Like the rest, it has only a getter, so its backing field
    /// is filled only by reading this property, and no member here clears it.
    /// </summary>
    public GameObject ccImageGold
    {
        get
        {
            if (!mImageGold)
            {
                mImageGold = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ImageGold");
            }
            return mImageGold;
        }
    }
}
