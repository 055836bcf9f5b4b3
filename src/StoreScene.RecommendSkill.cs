/*
 * Gives the rest of this scene class cached access to a panel of UI widgets that are located among
 * this object's children by fixed names. Each widget has a GameObject getter that runs the search,
 * plus Transform, RectTransform, CanvasRenderer and Text, Image or Button getters that read from
 * that GameObject. Any getter can therefore be called first, and it triggers the search on demand.
 * Every result is stored in a backing field shared across the partial class. A stored reference is
 * reused until Unity reports its object as destroyed, and the next access then repeats the lookup.
 * One further getter reads a Shadow effect from an object obtained through another property
 * instead of through a name search.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public partial class StoreScene : SceneBase
{

    /// <summary>
    /// Reads the Shadow mesh effect from whatever ccRecommondRoleIntro returns. If that property
    /// yields null, the GetComponent call throws. If the object carries no Shadow, GetComponent
    /// returns null and nothing usable is stored, so every later call queries again.
    /// </summary>
    public Shadow ccRecommondRoleIntro_Shadow
    {
        get
        {
            // The == null test uses UnityEngine.Object's overloaded equality. A Shadow that has
            // been destroyed compares equal to null and is fetched again, so a dead reference is
            // never returned.
            if (mRecommondRoleIntro_Shadow == null)
            {
                mRecommondRoleIntro_Shadow = ccRecommondRoleIntro.GetComponent<Shadow>();
            }
            return mRecommondRoleIntro_Shadow;
        }
    }

    /// <summary>
    /// This is the root of the skill-point group. The Transform, RectTransform, CanvasRenderer and
    /// Image getters below all reach their object through this property, so this is the only place
    /// that searches for it.
    /// </summary>
    public GameObject ccRecommonSkillPoint
    {
        get
        {
            // The negation uses Unity's implicit bool conversion, which is false both for a field
            // never assigned and for an object destroyed after caching. Either case sends control
            // into a fresh search under gameObject.
            if (!mRecommonSkillPoint)
            {
                // The string literal and the root object are the only inputs to the search. Which
                // child comes back depends entirely on this literal, and each widget in this class
                // passes its own distinct one.
                mRecommonSkillPoint = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommonSkillPoint");
            }
            return mRecommonSkillPoint;
        }
    }
    public Transform ccRecommonSkillPointTransform
    {
        get
        {
            // If the search found nothing, ccRecommonSkillPoint is null and reading .transform on
            // it throws. This getter has no fallback for an absent child, and neither does any
            // getter below that starts from a GameObject property.
            if (!mRecommonSkillPointTransform)
            {
                mRecommonSkillPointTransform = ccRecommonSkillPoint.transform;
            }
            return mRecommonSkillPointTransform;
        }
    }

    public RectTransform ccRecommonSkillPoint_RectTransform
    {
        get
        {
            // On a UI element, this is the same component the Transform getter returns, typed as
            // the RectTransform subclass so anchors and sizeDelta are reachable.
            // GetComponent<RectTransform> returns null when the object has only a plain Transform,
            // and that null leaves the field empty, so each later call queries again.
            if (mRecommonSkillPoint_RectTransform == null)
            {
                mRecommonSkillPoint_RectTransform = ccRecommonSkillPoint.GetComponent<RectTransform>();
            }
            return mRecommonSkillPoint_RectTransform;
        }
    }

    public CanvasRenderer ccRecommonSkillPoint_CanvasRenderer
    {
        get
        {
            // Calling this getter before any other also runs the name search and stores the
            // GameObject as a side effect. Later getters for the same widget then skip the search.
            if (mRecommonSkillPoint_CanvasRenderer == null)
            {
                mRecommonSkillPoint_CanvasRenderer = ccRecommonSkillPoint.GetComponent<CanvasRenderer>();
            }
            return mRecommonSkillPoint_CanvasRenderer;
        }
    }

    public Image ccRecommonSkillPoint_Image
    {
        get
        {
            // When the object has no Image, the field stays null and every call in that state
            // repeats GetComponent. Callers must therefore check the result rather than rely on
            // the stored value.
            if (mRecommonSkillPoint_Image == null)
            {
                mRecommonSkillPoint_Image = ccRecommonSkillPoint.GetComponent<Image>();
            }
            return mRecommonSkillPoint_Image;
        }
    }

    /// <summary>
    /// Deactivating this object with SetActive(false) does not destroy it, so the stored reference
    /// stays valid and no new search happens. Only destruction clears the cache in effect.
    /// </summary>
    public GameObject ccRecommondSkillRoleIcon
    {
        get
        {
            if (!mRecommondSkillRoleIcon)
            {
                mRecommondSkillRoleIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillRoleIcon");
            }
            return mRecommondSkillRoleIcon;
        }
    }
    public Transform ccRecommondSkillRoleIconTransform
    {
        get
        {
            if (!mRecommondSkillRoleIconTransform)
            {
                // Worked trace: if the role icon object is destroyed, the stored Transform becomes
                // false as well. This line then calls ccRecommondSkillRoleIcon, whose own check
                // fails and reruns the search. A replacement object found there supplies the new
                // Transform, and if none is found the call throws.
                mRecommondSkillRoleIconTransform = ccRecommondSkillRoleIcon.transform;
            }
            return mRecommondSkillRoleIconTransform;
        }
    }

    public RectTransform ccRecommondSkillRoleIcon_RectTransform
    {
        get
        {
            if (mRecommondSkillRoleIcon_RectTransform == null)
            {
                // Component getters test with == null while the GameObject and Transform getters
                // test with !. Both forms go through Unity's overloads, so they treat a destroyed
                // object the same way.
                mRecommondSkillRoleIcon_RectTransform = ccRecommondSkillRoleIcon.GetComponent<RectTransform>();
            }
            return mRecommondSkillRoleIcon_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillRoleIcon_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillRoleIcon_CanvasRenderer == null)
            {
                // Changes made directly on the CanvasRenderer, such as SetAlpha, affect what is
                // drawn without touching the Image's color field. The two values therefore have to
                // be reset separately.
                mRecommondSkillRoleIcon_CanvasRenderer = ccRecommondSkillRoleIcon.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillRoleIcon_CanvasRenderer;
        }
    }

    public Image ccRecommondSkillRoleIcon_Image
    {
        get
        {
            // Swapping the sprite through this Image is the visible effect for this icon. The
            // getter itself only stores the reference and never alters any property on it.
            if (mRecommondSkillRoleIcon_Image == null)
            {
                mRecommondSkillRoleIcon_Image = ccRecommondSkillRoleIcon.GetComponent<Image>();
            }
            return mRecommondSkillRoleIcon_Image;
        }
    }

    /// <summary>
    /// This widget exposes an Image, whereas RecommondSkill1 below exposes a Text. A getter must
    /// ask for the component type actually present on the object, because a mismatched GetComponent
    /// returns null.
    /// </summary>
    public GameObject ccRecommondSkill2
    {
        get
        {
            if (!mRecommondSkill2)
            {
                mRecommondSkill2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkill2");
            }
            return mRecommondSkill2;
        }
    }
    public Transform ccRecommondSkill2Transform
    {
        get
        {
            if (!mRecommondSkill2Transform)
            {
                // The Transform is stored once per object lifetime. Reparenting or moving it
                // afterwards does not invalidate the cache, since the same component instance is
                // still alive.
                mRecommondSkill2Transform = ccRecommondSkill2.transform;
            }
            return mRecommondSkill2Transform;
        }
    }

    public RectTransform ccRecommondSkill2_RectTransform
    {
        get
        {
            if (mRecommondSkill2_RectTransform == null)
            {
                mRecommondSkill2_RectTransform = ccRecommondSkill2.GetComponent<RectTransform>();
            }
            return mRecommondSkill2_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkill2_CanvasRenderer
    {
        get
        {
            if (mRecommondSkill2_CanvasRenderer == null)
            {
                mRecommondSkill2_CanvasRenderer = ccRecommondSkill2.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkill2_CanvasRenderer;
        }
    }

    public Image ccRecommondSkill2_Image
    {
        get
        {
            if (mRecommondSkill2_Image == null)
            {
                mRecommondSkill2_Image = ccRecommondSkill2.GetComponent<Image>();
            }
            return mRecommondSkill2_Image;
        }
    }

    /// <summary>
    /// This is the first of several text widgets. Its getters follow the same chain as the image
    /// widgets, with Text in place of Image as the final component.
    /// </summary>
    public GameObject ccRecommondSkill1
    {
        get
        {
            if (!mRecommondSkill1)
            {
                mRecommondSkill1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkill1");
            }
            return mRecommondSkill1;
        }
    }
    public Transform ccRecommondSkill1Transform
    {
        get
        {
            if (!mRecommondSkill1Transform)
            {
                mRecommondSkill1Transform = ccRecommondSkill1.transform;
            }
            return mRecommondSkill1Transform;
        }
    }

    public RectTransform ccRecommondSkill1_RectTransform
    {
        get
        {
            if (mRecommondSkill1_RectTransform == null)
            {
                mRecommondSkill1_RectTransform = ccRecommondSkill1.GetComponent<RectTransform>();
            }
            return mRecommondSkill1_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkill1_CanvasRenderer
    {
        get
        {
            if (mRecommondSkill1_CanvasRenderer == null)
            {
                mRecommondSkill1_CanvasRenderer = ccRecommondSkill1.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkill1_CanvasRenderer;
        }
    }

    public Text ccRecommondSkill1_Text
    {
        get
        {
            if (mRecommondSkill1_Text == null)
            {
                // Assigning .text on the returned component changes the displayed string. The
                // value must already be a string, so numeric data has to be converted by the
                // caller.
                mRecommondSkill1_Text = ccRecommondSkill1.GetComponent<Text>();
            }
            return mRecommondSkill1_Text;
        }
    }

    public GameObject ccRecommondSkillRoleDamage
    {
        get
        {
            if (!mRecommondSkillRoleDamage)
            {
                // Each of these name searches is paid only on first access or after destruction.
                // Repeated reads in a frame loop cost a field check rather than a search.
                mRecommondSkillRoleDamage = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillRoleDamage");
            }
            return mRecommondSkillRoleDamage;
        }
    }
    public Transform ccRecommondSkillRoleDamageTransform
    {
        get
        {
            if (!mRecommondSkillRoleDamageTransform)
            {
                mRecommondSkillRoleDamageTransform = ccRecommondSkillRoleDamage.transform;
            }
            return mRecommondSkillRoleDamageTransform;
        }
    }

    public RectTransform ccRecommondSkillRoleDamage_RectTransform
    {
        get
        {
            if (mRecommondSkillRoleDamage_RectTransform == null)
            {
                mRecommondSkillRoleDamage_RectTransform = ccRecommondSkillRoleDamage.GetComponent<RectTransform>();
            }
            return mRecommondSkillRoleDamage_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillRoleDamage_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillRoleDamage_CanvasRenderer == null)
            {
                mRecommondSkillRoleDamage_CanvasRenderer = ccRecommondSkillRoleDamage.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillRoleDamage_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillRoleDamage_Text
    {
        get
        {
            if (mRecommondSkillRoleDamage_Text == null)
            {
                // A null result here means the object exists but has no Text component. Nothing is
                // stored in that case, so the GetComponent query repeats on every call.
                mRecommondSkillRoleDamage_Text = ccRecommondSkillRoleDamage.GetComponent<Text>();
            }
            return mRecommondSkillRoleDamage_Text;
        }
    }

    public GameObject ccRecommondSkillRoleDamageNumber
    {
        get
        {
            if (!mRecommondSkillRoleDamageNumber)
            {
                // This object and RecommondSkillRoleDamage are separate children with separate
                // literals and separate backing fields. Updating one has no effect on the other.
                mRecommondSkillRoleDamageNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillRoleDamageNumber");
            }
            return mRecommondSkillRoleDamageNumber;
        }
    }
    public Transform ccRecommondSkillRoleDamageNumberTransform
    {
        get
        {
            if (!mRecommondSkillRoleDamageNumberTransform)
            {
                mRecommondSkillRoleDamageNumberTransform = ccRecommondSkillRoleDamageNumber.transform;
            }
            return mRecommondSkillRoleDamageNumberTransform;
        }
    }

    public RectTransform ccRecommondSkillRoleDamageNumber_RectTransform
    {
        get
        {
            if (mRecommondSkillRoleDamageNumber_RectTransform == null)
            {
                mRecommondSkillRoleDamageNumber_RectTransform = ccRecommondSkillRoleDamageNumber.GetComponent<RectTransform>();
            }
            return mRecommondSkillRoleDamageNumber_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillRoleDamageNumber_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillRoleDamageNumber_CanvasRenderer == null)
            {
                mRecommondSkillRoleDamageNumber_CanvasRenderer = ccRecommondSkillRoleDamageNumber.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillRoleDamageNumber_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillRoleDamageNumber_Text
    {
        get
        {
            if (mRecommondSkillRoleDamageNumber_Text == null)
            {
                // Worked example: to show a value of 150, a caller writes
                // ccRecommondSkillRoleDamageNumber_Text.text = 150.ToString(). The first such call
                // runs the search, and later calls reuse the stored Text.
                mRecommondSkillRoleDamageNumber_Text = ccRecommondSkillRoleDamageNumber.GetComponent<Text>();
            }
            return mRecommondSkillRoleDamageNumber_Text;
        }
    }

    public GameObject ccRecommondSkillRoleLV
    {
        get
        {
            if (!mRecommondSkillRoleLV)
            {
                // Nothing in the getters depends on call order between widgets. Each GameObject
                // property is resolved independently of the others.
                mRecommondSkillRoleLV = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillRoleLV");
            }
            return mRecommondSkillRoleLV;
        }
    }
    public Transform ccRecommondSkillRoleLVTransform
    {
        get
        {
            if (!mRecommondSkillRoleLVTransform)
            {
                mRecommondSkillRoleLVTransform = ccRecommondSkillRoleLV.transform;
            }
            return mRecommondSkillRoleLVTransform;
        }
    }

    public RectTransform ccRecommondSkillRoleLV_RectTransform
    {
        get
        {
            if (mRecommondSkillRoleLV_RectTransform == null)
            {
                mRecommondSkillRoleLV_RectTransform = ccRecommondSkillRoleLV.GetComponent<RectTransform>();
            }
            return mRecommondSkillRoleLV_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillRoleLV_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillRoleLV_CanvasRenderer == null)
            {
                mRecommondSkillRoleLV_CanvasRenderer = ccRecommondSkillRoleLV.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillRoleLV_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillRoleLV_Text
    {
        get
        {
            if (mRecommondSkillRoleLV_Text == null)
            {
                // The Text is looked up on the same object this group's GameObject getter returns,
                // never on a child of it. A Text placed deeper under that object is not found
                // here.
                mRecommondSkillRoleLV_Text = ccRecommondSkillRoleLV.GetComponent<Text>();
            }
            return mRecommondSkillRoleLV_Text;
        }
    }

    public GameObject ccRecommondSkillRoleNumber
    {
        get
        {
            if (!mRecommondSkillRoleNumber)
            {
                // The widgets found by name are resolved relative to gameObject, the object this
                // scene component is attached to. The same scene component on another root
                // searches that root instead.
                mRecommondSkillRoleNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillRoleNumber");
            }
            return mRecommondSkillRoleNumber;
        }
    }
    public Transform ccRecommondSkillRoleNumberTransform
    {
        get
        {
            if (!mRecommondSkillRoleNumberTransform)
            {
                mRecommondSkillRoleNumberTransform = ccRecommondSkillRoleNumber.transform;
            }
            return mRecommondSkillRoleNumberTransform;
        }
    }

    public RectTransform ccRecommondSkillRoleNumber_RectTransform
    {
        get
        {
            if (mRecommondSkillRoleNumber_RectTransform == null)
            {
                mRecommondSkillRoleNumber_RectTransform = ccRecommondSkillRoleNumber.GetComponent<RectTransform>();
            }
            return mRecommondSkillRoleNumber_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillRoleNumber_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillRoleNumber_CanvasRenderer == null)
            {
                mRecommondSkillRoleNumber_CanvasRenderer = ccRecommondSkillRoleNumber.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillRoleNumber_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillRoleNumber_Text
    {
        get
        {
            if (mRecommondSkillRoleNumber_Text == null)
            {
                // Like every Text getter in this class, this one only stores and returns the
                // component, with no default text applied. Whatever the scene holds is shown until
                // a caller assigns new text.
                mRecommondSkillRoleNumber_Text = ccRecommondSkillRoleNumber.GetComponent<Text>();
            }
            return mRecommondSkillRoleNumber_Text;
        }
    }

    public GameObject ccRecommondSkillFilm
    {
        get
        {
            if (!mRecommondSkillFilm)
            {
                // The film widget carries an Image, reached by the same lazy chain. Its first
                // access may come from any of its four getters.
                mRecommondSkillFilm = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillFilm");
            }
            return mRecommondSkillFilm;
        }
    }
    public Transform ccRecommondSkillFilmTransform
    {
        get
        {
            if (!mRecommondSkillFilmTransform)
            {
                mRecommondSkillFilmTransform = ccRecommondSkillFilm.transform;
            }
            return mRecommondSkillFilmTransform;
        }
    }

    public RectTransform ccRecommondSkillFilm_RectTransform
    {
        get
        {
            if (mRecommondSkillFilm_RectTransform == null)
            {
                mRecommondSkillFilm_RectTransform = ccRecommondSkillFilm.GetComponent<RectTransform>();
            }
            return mRecommondSkillFilm_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillFilm_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillFilm_CanvasRenderer == null)
            {
                mRecommondSkillFilm_CanvasRenderer = ccRecommondSkillFilm.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillFilm_CanvasRenderer;
        }
    }

    public Image ccRecommondSkillFilm_Image
    {
        get
        {
            if (mRecommondSkillFilm_Image == null)
            {
                // Because the test is against null rather than against a particular component, a
                // component added to the object later is picked up only while the field is still
                // empty.
                mRecommondSkillFilm_Image = ccRecommondSkillFilm.GetComponent<Image>();
            }
            return mRecommondSkillFilm_Image;
        }
    }

    public GameObject ccRecommondDes
    {
        get
        {
            if (!mRecommondDes)
            {
                // The description widget is a text element found under its own literal. Its cached
                // reference is independent of every other widget in this class.
                mRecommondDes = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondDes");
            }
            return mRecommondDes;
        }
    }
    public Transform ccRecommondDesTransform
    {
        get
        {
            if (!mRecommondDesTransform)
            {
                mRecommondDesTransform = ccRecommondDes.transform;
            }
            return mRecommondDesTransform;
        }
    }

    public RectTransform ccRecommondDes_RectTransform
    {
        get
        {
            if (mRecommondDes_RectTransform == null)
            {
                mRecommondDes_RectTransform = ccRecommondDes.GetComponent<RectTransform>();
            }
            return mRecommondDes_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondDes_CanvasRenderer
    {
        get
        {
            if (mRecommondDes_CanvasRenderer == null)
            {
                mRecommondDes_CanvasRenderer = ccRecommondDes.GetComponent<CanvasRenderer>();
            }
            return mRecommondDes_CanvasRenderer;
        }
    }

    public Text ccRecommondDes_Text
    {
        get
        {
            if (mRecommondDes_Text == null)
            {
                // How long strings wrap, clip or overflow is governed by the settings on this Text
                // component, not by anything in this getter.
                mRecommondDes_Text = ccRecommondDes.GetComponent<Text>();
            }
            return mRecommondDes_Text;
        }
    }

    public GameObject ccRecommondSkillButton
    {
        get
        {
            if (!mRecommondSkillButton)
            {
                // The widget that carries the Button component is found here. Its Image and Button
                // getters below both resolve against the object stored by this property.
                mRecommondSkillButton = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillButton");
            }
            return mRecommondSkillButton;
        }
    }
    public Transform ccRecommondSkillButtonTransform
    {
        get
        {
            if (!mRecommondSkillButtonTransform)
            {
                mRecommondSkillButtonTransform = ccRecommondSkillButton.transform;
            }
            return mRecommondSkillButtonTransform;
        }
    }

    public RectTransform ccRecommondSkillButton_RectTransform
    {
        get
        {
            if (mRecommondSkillButton_RectTransform == null)
            {
                mRecommondSkillButton_RectTransform = ccRecommondSkillButton.GetComponent<RectTransform>();
            }
            return mRecommondSkillButton_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillButton_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillButton_CanvasRenderer == null)
            {
                mRecommondSkillButton_CanvasRenderer = ccRecommondSkillButton.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillButton_CanvasRenderer;
        }
    }

    public Image ccRecommondSkillButton_Image
    {
        get
        {
            if (mRecommondSkillButton_Image == null)
            {
                mRecommondSkillButton_Image = ccRecommondSkillButton.GetComponent<Image>();
            }
            return mRecommondSkillButton_Image;
        }
    }

    public Button ccRecommondSkillButton_Button
    {
        get
        {
            if (mRecommondSkillButton_Button == null)
            {
                // Listeners added through onClick on the returned Button accumulate, and
                // UnityEvent does not remove duplicates. Adding the same handler twice makes it
                // run twice per click.
                mRecommondSkillButton_Button = ccRecommondSkillButton.GetComponent<Button>();
            }
            return mRecommondSkillButton_Button;
        }
    }

    public GameObject ccRecommondSkillUse
    {
        get
        {
            if (!mRecommondSkillUse)
            {
                // This text widget sits apart from the button object above, so its label is
                // changed through its own Text getter rather than through the Button.
                mRecommondSkillUse = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillUse");
            }
            return mRecommondSkillUse;
        }
    }
    public Transform ccRecommondSkillUseTransform
    {
        get
        {
            if (!mRecommondSkillUseTransform)
            {
                mRecommondSkillUseTransform = ccRecommondSkillUse.transform;
            }
            return mRecommondSkillUseTransform;
        }
    }

    public RectTransform ccRecommondSkillUse_RectTransform
    {
        get
        {
            if (mRecommondSkillUse_RectTransform == null)
            {
                mRecommondSkillUse_RectTransform = ccRecommondSkillUse.GetComponent<RectTransform>();
            }
            return mRecommondSkillUse_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillUse_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillUse_CanvasRenderer == null)
            {
                mRecommondSkillUse_CanvasRenderer = ccRecommondSkillUse.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillUse_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillUse_Text
    {
        get
        {
            if (mRecommondSkillUse_Text == null)
            {
                mRecommondSkillUse_Text = ccRecommondSkillUse.GetComponent<Text>();
            }
            return mRecommondSkillUse_Text;
        }
    }

    public GameObject ccRecommondSkillNo
    {
        get
        {
            if (!mRecommondSkillNo)
            {
                // This object holds both an Image and a Button, each fetched with its own
                // GetComponent call and stored in its own field.
                mRecommondSkillNo = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillNo");
            }
            return mRecommondSkillNo;
        }
    }
    public Transform ccRecommondSkillNoTransform
    {
        get
        {
            if (!mRecommondSkillNoTransform)
            {
                mRecommondSkillNoTransform = ccRecommondSkillNo.transform;
            }
            return mRecommondSkillNoTransform;
        }
    }

    public RectTransform ccRecommondSkillNo_RectTransform
    {
        get
        {
            if (mRecommondSkillNo_RectTransform == null)
            {
                mRecommondSkillNo_RectTransform = ccRecommondSkillNo.GetComponent<RectTransform>();
            }
            return mRecommondSkillNo_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillNo_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillNo_CanvasRenderer == null)
            {
                mRecommondSkillNo_CanvasRenderer = ccRecommondSkillNo.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillNo_CanvasRenderer;
        }
    }

    public Image ccRecommondSkillNo_Image
    {
        get
        {
            if (mRecommondSkillNo_Image == null)
            {
                mRecommondSkillNo_Image = ccRecommondSkillNo.GetComponent<Image>();
            }
            return mRecommondSkillNo_Image;
        }
    }

    public Button ccRecommondSkillNo_Button
    {
        get
        {
            if (mRecommondSkillNo_Button == null)
            {
                // A click listener registered here survives as long as this Button does. Once the
                // object is destroyed, the getter fetches whatever Button the next search yields,
                // and that Button carries none of the earlier listeners.
                mRecommondSkillNo_Button = ccRecommondSkillNo.GetComponent<Button>();
            }
            return mRecommondSkillNo_Button;
        }
    }

    public GameObject ccRecommondSkillAbandon
    {
        get
        {
            if (!mRecommondSkillAbandon)
            {
                // This is another text-only widget. Its three component getters share one
                // GameObject property, so a single search serves all of them.
                mRecommondSkillAbandon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillAbandon");
            }
            return mRecommondSkillAbandon;
        }
    }
    public Transform ccRecommondSkillAbandonTransform
    {
        get
        {
            if (!mRecommondSkillAbandonTransform)
            {
                mRecommondSkillAbandonTransform = ccRecommondSkillAbandon.transform;
            }
            return mRecommondSkillAbandonTransform;
        }
    }

    public RectTransform ccRecommondSkillAbandon_RectTransform
    {
        get
        {
            if (mRecommondSkillAbandon_RectTransform == null)
            {
                mRecommondSkillAbandon_RectTransform = ccRecommondSkillAbandon.GetComponent<RectTransform>();
            }
            return mRecommondSkillAbandon_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillAbandon_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillAbandon_CanvasRenderer == null)
            {
                mRecommondSkillAbandon_CanvasRenderer = ccRecommondSkillAbandon.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillAbandon_CanvasRenderer;
        }
    }

    public Text ccRecommondSkillAbandon_Text
    {
        get
        {
            if (mRecommondSkillAbandon_Text == null)
            {
                // Returns null when no Text is attached, and GetComponent then runs again on each
                // call until one is present.
                mRecommondSkillAbandon_Text = ccRecommondSkillAbandon.GetComponent<Text>();
            }
            return mRecommondSkillAbandon_Text;
        }
    }

    public GameObject ccRecommondSkillButtonGet
    {
        get
        {
            if (!mRecommondSkillButtonGet)
            {
                // The last button widget follows the same Image plus Button pairing. Each
                // component is read from the object this property finds.
                mRecommondSkillButtonGet = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillButtonGet");
            }
            return mRecommondSkillButtonGet;
        }
    }
    public Transform ccRecommondSkillButtonGetTransform
    {
        get
        {
            if (!mRecommondSkillButtonGetTransform)
            {
                mRecommondSkillButtonGetTransform = ccRecommondSkillButtonGet.transform;
            }
            return mRecommondSkillButtonGetTransform;
        }
    }

    public RectTransform ccRecommondSkillButtonGet_RectTransform
    {
        get
        {
            if (mRecommondSkillButtonGet_RectTransform == null)
            {
                mRecommondSkillButtonGet_RectTransform = ccRecommondSkillButtonGet.GetComponent<RectTransform>();
            }
            return mRecommondSkillButtonGet_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillButtonGet_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillButtonGet_CanvasRenderer == null)
            {
                mRecommondSkillButtonGet_CanvasRenderer = ccRecommondSkillButtonGet.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillButtonGet_CanvasRenderer;
        }
    }

    public Image ccRecommondSkillButtonGet_Image
    {
        get
        {
            if (mRecommondSkillButtonGet_Image == null)
            {
                mRecommondSkillButtonGet_Image = ccRecommondSkillButtonGet.GetComponent<Image>();
            }
            return mRecommondSkillButtonGet_Image;
        }
    }

    public Button ccRecommondSkillButtonGet_Button
    {
        get
        {
            if (mRecommondSkillButtonGet_Button == null)
            {
                // Enabling or disabling clicks through the returned Button's interactable flag is
                // independent of the Image above, which keeps its own state.
                mRecommondSkillButtonGet_Button = ccRecommondSkillButtonGet.GetComponent<Button>();
            }
            return mRecommondSkillButtonGet_Button;
        }
    }

    public GameObject ccRecommondSkillGet
    {
        get
        {
            if (!mRecommondSkillGet)
            {
                // This final widget exposes Transform, RectTransform and CanvasRenderer getters,
                // all resolved through this property.
                mRecommondSkillGet = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "RecommondSkillGet");
            }
            return mRecommondSkillGet;
        }
    }
    public Transform ccRecommondSkillGetTransform
    {
        get
        {
            if (!mRecommondSkillGetTransform)
            {
                mRecommondSkillGetTransform = ccRecommondSkillGet.transform;
            }
            return mRecommondSkillGetTransform;
        }
    }

    public RectTransform ccRecommondSkillGet_RectTransform
    {
        get
        {
            if (mRecommondSkillGet_RectTransform == null)
            {
                mRecommondSkillGet_RectTransform = ccRecommondSkillGet.GetComponent<RectTransform>();
            }
            return mRecommondSkillGet_RectTransform;
        }
    }

    public CanvasRenderer ccRecommondSkillGet_CanvasRenderer
    {
        get
        {
            if (mRecommondSkillGet_CanvasRenderer == null)
            {
                // Holding this CanvasRenderer reference does not keep the object alive. After
                // destruction, the == null check fails and the getter resolves a new one through
                // the chain.
                mRecommondSkillGet_CanvasRenderer = ccRecommondSkillGet.GetComponent<CanvasRenderer>();
            }
            return mRecommondSkillGet_CanvasRenderer;
        }
    }

}
