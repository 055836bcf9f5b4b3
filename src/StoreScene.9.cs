using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class StoreScene : SceneBase
{
    /// <summary>
    /// These accessors each find one element on first use and cache it in a backing field. Later
    /// reads return the cached reference, so repeated access does not search the hierarchy again.
    /// Every getter reads the shared ccCheatingButtonFinger accessor, so they all depend on that
    /// object being found.
    /// </summary>
    public CanvasRenderer ccCheatingButtonFinger_CanvasRenderer
    {
        get
        {
            // Unity overloads == for its objects, so this test is also true after the cached
            // component is destroyed. In that case the component is fetched again instead of a
            // dead reference being returned.
            if (mCheatingButtonFinger_CanvasRenderer == null)
            {
                // GetComponent returns null when the object has no CanvasRenderer. Nothing marks a
                // failed lookup, so the next read calls GetComponent again.
                mCheatingButtonFinger_CanvasRenderer = ccCheatingButtonFinger.GetComponent<CanvasRenderer>();
            }

            return mCheatingButtonFinger_CanvasRenderer;
        }
    }
    public Image ccCheatingButtonFinger_Image
    {
        get
        {
            if (mCheatingButtonFinger_Image == null)
            {
                // A missing Image leaves the field null, and every later read repeats the
                // GetComponent call.
                mCheatingButtonFinger_Image = ccCheatingButtonFinger.GetComponent<Image>();
            }

            return mCheatingButtonFinger_Image;
        }
    }
    public Button ccCheatingButtonFinger_Button
    {
        get
        {
            if (mCheatingButtonFinger_Button == null)
            {
                // If the finger object has no Button, this getter returns null, and any listener
                // code that uses it will fail at that point.
                mCheatingButtonFinger_Button = ccCheatingButtonFinger.GetComponent<Button>();
            }
            return mCheatingButtonFinger_Button;
        }
    }
    public GameObject ccCheatingButtonFingerText
    {
        get
        {
            // The implicit bool conversion treats a never-found object and a destroyed one alike,
            // so a destroyed element is searched for again by name.
            if (!mCheatingButtonFingerText)
            {
                // The search is by exact name string, so renaming the node in the scene breaks
                // this lookup without any compile error. A failed search leaves the field empty,
                // and the whole hierarchy under this scene object is searched again on every read.
                mCheatingButtonFingerText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonFingerText");
            }
            return mCheatingButtonFingerText;
        }
    }
    public Transform ccCheatingButtonFingerTextTransform
    {
        get
        {
            if (!mCheatingButtonFingerTextTransform)
            {
                // This reads the GameObject accessor, so a missing "CheatingButtonFingerText" node
                // makes this line throw instead of returning null.
                mCheatingButtonFingerTextTransform = ccCheatingButtonFingerText.transform;
            }

            return mCheatingButtonFingerTextTransform;
        }
    }
    public RectTransform ccCheatingButtonFingerText_RectTransform
    {
        get
        {
            if (mCheatingButtonFingerText_RectTransform == null)
            {
                // Under a Canvas the transform is normally a RectTransform, but GetComponent still
                // returns null if the node is not a UI element.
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
    public Text ccCheatingButtonFingerText_Text
    {
        get
        {
            if (mCheatingButtonFingerText_Text == null)
            {
                // This is the legacy UnityEngine.UI Text. A TextMeshPro label on this node makes
                // GetComponent return null here.
                mCheatingButtonFingerText_Text = ccCheatingButtonFingerText.GetComponent<Text>();
            }

            return mCheatingButtonFingerText_Text;
        }
    }
    public GameObject ccCheatingButtonJumpToMap
    {
        get
        {
            if (!mCheatingButtonJumpToMap)
            {
                // The name must match the node in the scene exactly. The string is the only link
                // between this code and the layout.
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
                // This throws if "CheatingButtonJumpToMap" was not found. Callers that need to
                // handle a missing button should check ccCheatingButtonJumpToMap first.
                mCheatingButtonJumpToMapTransform = ccCheatingButtonJumpToMap.transform;
            }

            return mCheatingButtonJumpToMapTransform;
        }
    }
    public RectTransform ccCheatingButtonJumpToMap_RectTransform
    {
        get
        {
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
    public Button ccCheatingButtonJumpToMap_Button
    {
        get
        {
            if (mCheatingButtonJumpToMap_Button == null)
            {
                // A null result here means the node has no Button component. The getter keeps
                // returning null and retries on each read.
                mCheatingButtonJumpToMap_Button = ccCheatingButtonJumpToMap.GetComponent<Button>();
            }
            return mCheatingButtonJumpToMap_Button;
        }
    }
    public GameObject ccCheatingButtonJumpMapInput
    {
        get
        {
            if (!mCheatingButtonJumpMapInput)
            {
                // This finds the field where a map is typed in for the jump button. The lookup
                // depends only on the node name, not on its position in the hierarchy.
                mCheatingButtonJumpMapInput = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "CheatingButtonJumpMapInput");
            }
            return mCheatingButtonJumpMapInput;
        }
    }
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
    public InputField ccCheatingButtonJumpMapInput_InputField
    {
        get
        {
            if (mCheatingButtonJumpMapInput_InputField == null)
            {
                // This is the legacy InputField, not a TextMeshPro input. A TMP_InputField on this
                // node makes GetComponent return null.
                mCheatingButtonJumpMapInput_InputField = ccCheatingButtonJumpMapInput.GetComponent<InputField>();
            }
            return mCheatingButtonJumpMapInput_InputField;
        }
    }

    /// <summary>
    /// Accessors for the suggested-skill panel begin here. The spelling "Recommond" is part of
    /// every node name searched for, so correcting it in code alone breaks the lookups.
    /// </summary>
    public GameObject ccRecommondSkill
    {
        get
        {
            if (!mRecommondSkill)
            {
                // This must stay "RecommondSkill" to match the scene. Changing the spelling in
                // only one of the two places makes the lookup fail.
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
    public GameObject ccRecommondSKillPoint
    {
        get
        {
            if (!mRecommondSKillPoint)
            {
                // The capital K in "RecommondSKillPoint" is deliberate as far as lookup goes. The
                // string must match the node name character for character.
                mRecommondSKillPoint = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSKillPoint");
            }

            return mRecommondSKillPoint;
        }
    }
    public Transform ccRecommondSKillPointTransform
    {
        get
        {
            if (!mRecommondSKillPointTransform)
            {
                // This throws when the "RecommondSKillPoint" node is missing, because the
                // GameObject accessor returns null.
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
    public GameObject ccTopRecommondSkill
    {
        get
        {
            if (!mTopRecommondSkill)
            {
                // The top suggested-skill element is looked up separately from "RecommondSkill".
                // The two names are distinct nodes, not a parent and a child found through each
                // other.
                mTopRecommondSkill = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TopRecommondSkill");
            }

            return mTopRecommondSkill;
        }
    }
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
    public GameObject ccRecommondTitle
    {
        get
        {
            if (!mRecommondTitle)
            {
                // "RecommondTitle" is a different node from "RecommondRoleTitle" below. Each
                // string must stay unique enough that the name search finds the intended element.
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
    public Shadow ccRecommondTitle_Shadow
    {
        get
        {
            if (mRecommondTitle_Shadow == null)
            {
                // Shadow is an optional UI effect. GetComponent returns null when the title has
                // none, and callers must allow for that.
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
                // This is the icon image of the suggested skill. The Image accessor below returns
                // null if the node carries no Image.
                mRecommondSkillIcon = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "RecommondSkillIcon");
            }
            return mRecommondSkillIcon;
        }
    }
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
    public GameObject ccRecommondSkillBg
    {
        get
        {
            if (!mRecommondSkillBg)
            {
                // This is the background of the suggested skill. Its name must match the scene
                // node exactly.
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
    public GameObject ccRecommond1
    {
        get
        {
            if (!mRecommond1)
            {
                // "Recommond1" is a text node of the skill panel. The generic name means a
                // similarly named node elsewhere under this object could be matched by the search
                // instead.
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
    public GameObject ccRecommondSkillName
    {
        get
        {
            if (!mRecommondSkillName)
            {
                // This is the name label of the suggested skill. It is read through the legacy
                // Text accessor below.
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
    /// Accessors for the suggested-character panel begin here. They follow the same lazy pattern,
    /// and every node name must match the scene exactly.
    /// </summary>
    public GameObject ccTopRecommondRole
    {
        get
        {
            if (!mTopRecommondRole)
            {
                // The GameObject field stays null if no node is named "TopRecommondRole". Every
                // read then repeats the search, and the dependent getters throw.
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
    public GameObject ccRecommondRolecon
    {
        get
        {
            if (!mRecommondRolecon)
            {
                // "RecommondRolecon" is spelled as written in the scene. The string must keep this
                // exact form for the lookup to succeed.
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
                // "RecommondRole1" is the character counterpart of "Recommond1". The names differ
                // only by "Role", so take care when renaming either one.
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
    public GameObject ccRecommondRoleIntro
    {
        get
        {
            if (!mRecommondRoleIntro)
            {
                // This is the character description node. Its text is read through the legacy Text
                // accessor.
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
                // GetComponent returns null if the description uses a TextMeshPro component
                // instead of legacy Text.
                mRecommondRoleIntro_Text = ccRecommondRoleIntro.GetComponent<Text>();
            }

            return mRecommondRoleIntro_Text;
        }
    }
}
