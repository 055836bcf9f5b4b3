/*
 * Gives the store scene cached handles to its UI objects: the jump-choice header, the upgrade info
 * panel, the first upgrade item with its description texts, green button, number, max-level badge
 * and icon, a divider line, and the start of the second item. Each GameObject property passes this
 * scene's own gameObject and a fixed name to YHUtils.FindGameObjectByNameInAllChildren, then keeps
 * the result in an m-prefixed field. Each Transform or component property reads through the
 * matching GameObject property, so the name search always runs before any GetComponent on that
 * object. Nothing is resolved until it is first read, and a cache that comes back empty is tried
 * again on the next read. None of the properties has a setter.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class StoreScene : SceneBase {

    /// <summary>
    /// Reads through ccJumpUpgradeText, so that property's lookup happens first. The RectTransform
    /// it gets is kept in mJumpUpgradeText_RectTransform and returned on later reads without
    /// another GetComponent call.
    /// </summary>
    public RectTransform ccJumpUpgradeText_RectTransform
    {
        get
        {
            // UnityEngine.Object overloads ==, so this test is also true once the cached component
            // has been destroyed. The getter then fetches it again instead of handing back a dead
            // reference.
            if (mJumpUpgradeText_RectTransform == null)
            {
                // GetComponent returns null when the object has no such component. The field then
                // stays null, and each later read repeats this call.
                mJumpUpgradeText_RectTransform = ccJumpUpgradeText.GetComponent<RectTransform>();
            }
            return mJumpUpgradeText_RectTransform;
        }
    }

    /// <summary>
    /// Gets the CanvasRenderer of the same jump upgrade text object and caches it in its own field,
    /// using the same null check as the RectTransform getter.
    /// </summary>
    public CanvasRenderer ccJumpUpgradeText_CanvasRenderer
    {
        get
        {
            if (mJumpUpgradeText_CanvasRenderer == null)
            {
                mJumpUpgradeText_CanvasRenderer = ccJumpUpgradeText.GetComponent<CanvasRenderer>();
            }
            return mJumpUpgradeText_CanvasRenderer;
        }
    }

    /// <summary>
    /// If ccJumpUpgradeText yields no object, the GetComponent call here throws instead of
    /// returning null. Callers cannot use a null result to test whether the label exists.
    /// </summary>
    public Text ccJumpUpgradeText_Text
    {
        get
        {
            if (mJumpUpgradeText_Text == null)
            {
                mJumpUpgradeText_Text = ccJumpUpgradeText.GetComponent<Text>();
            }
            return mJumpUpgradeText_Text;
        }
    }

    /// <summary>
    /// Shadow is the uGUI shadow effect on the same text. It has its own cache, so reading it does
    /// not resolve the Text component and reading the Text does not resolve it.
    /// </summary>
    public Shadow ccJumpUpgradeText_Shadow
    {
        get
        {
            if (mJumpUpgradeText_Shadow == null)
            {
                mJumpUpgradeText_Shadow = ccJumpUpgradeText.GetComponent<Shadow>();
            }
            return mJumpUpgradeText_Shadow;
        }
    }

    /// <summary>
    /// The first GameObject lookup in this part of the class. The name Choose is searched from this
    /// scene's own gameObject, and the result is stored in mChoose.
    /// </summary>
    public GameObject ccChoose
    {
        get
        {
            // Uses Unity's implicit bool conversion, which is false both for an unset field and
            // for a destroyed object. Example: the first read searches and stores the result, the
            // second read returns mChoose directly, and if the object is later destroyed, the next
            // read searches again.
            if (!mChoose)
            {
                // The literal must match the object's name in the scene hierarchy. If the object
                // is renamed there and this string is not, mChoose stays empty and every read
                // repeats the search.
                mChoose = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Choose");
            }
            return mChoose;
        }
    }

    /// <summary>
    /// Takes the Transform from ccChoose instead of searching on its own, so reading it also
    /// resolves ccChoose. If ccChoose comes back empty, the .transform access throws.
    /// </summary>
    public Transform ccChooseTransform
    {
        get
        {
            // Like the GameObject getters, this uses the implicit bool test, so a destroyed
            // Transform is fetched again from ccChoose.
            if (!mChooseTransform)
            {
                mChooseTransform = ccChoose.transform;
            }
            return mChooseTransform;
        }
    }

    /// <summary>
    /// For a UI element this is the same component that ccChooseTransform holds, typed as
    /// RectTransform and kept in a second field. Clearing one cache does not affect the other.
    /// </summary>
    public RectTransform ccChoose_RectTransform
    {
        get
        {
            if (mChoose_RectTransform == null)
            {
                mChoose_RectTransform = ccChoose.GetComponent<RectTransform>();
            }
            return mChoose_RectTransform;
        }
    }

    /// <summary>
    /// Component getters like this one test with == null, while the GameObject and Transform
    /// getters use the implicit bool. For Unity objects, both checks treat a destroyed target as
    /// absent.
    /// </summary>
    public CanvasRenderer ccChoose_CanvasRenderer
    {
        get
        {
            if (mChoose_CanvasRenderer == null)
            {
                mChoose_CanvasRenderer = ccChoose.GetComponent<CanvasRenderer>();
            }
            return mChoose_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Image on the Choose object from ccChoose on first read. Like every component getter
    /// here, it only caches what the object already carries and never adds a component.
    /// </summary>
    public Image ccChoose_Image
    {
        get
        {
            if (mChoose_Image == null)
            {
                mChoose_Image = ccChoose.GetComponent<Image>();
            }
            return mChoose_Image;
        }
    }

    /// <summary>
    /// Follows the same pattern as ccChoose for the object named JumpChooseText. The RectTransform,
    /// CanvasRenderer, Text and Shadow getters below all depend on this search succeeding.
    /// </summary>
    public GameObject ccJumpChooseText
    {
        get
        {
            if (!mJumpChooseText)
            {
                mJumpChooseText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "JumpChooseText");
            }
            return mJumpChooseText;
        }
    }

    /// <summary>
    /// Gets the Transform of JumpChooseText straight from the GameObject's transform property, not
    /// through GetComponent.
    /// </summary>
    public Transform ccJumpChooseTextTransform
    {
        get
        {
            if (!mJumpChooseTextTransform)
            {
                mJumpChooseTextTransform = ccJumpChooseText.transform;
            }
            return mJumpChooseTextTransform;
        }
    }

    /// <summary>
    /// Caches the RectTransform of JumpChooseText separately from its Transform, though for a UI
    /// object both refer to one component.
    /// </summary>
    public RectTransform ccJumpChooseText_RectTransform
    {
        get
        {
            if (mJumpChooseText_RectTransform == null)
            {
                mJumpChooseText_RectTransform = ccJumpChooseText.GetComponent<RectTransform>();
            }
            return mJumpChooseText_RectTransform;
        }
    }

    /// <summary>
    /// Gets the CanvasRenderer of JumpChooseText. Reading it alone resolves only ccJumpChooseText
    /// and this field.
    /// </summary>
    public CanvasRenderer ccJumpChooseText_CanvasRenderer
    {
        get
        {
            if (mJumpChooseText_CanvasRenderer == null)
            {
                mJumpChooseText_CanvasRenderer = ccJumpChooseText.GetComponent<CanvasRenderer>();
            }
            return mJumpChooseText_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of JumpChooseText. A caller that writes its text resolves the GameObject and
    /// the component on the first write, and only reads the field after that.
    /// </summary>
    public Text ccJumpChooseText_Text
    {
        get
        {
            if (mJumpChooseText_Text == null)
            {
                mJumpChooseText_Text = ccJumpChooseText.GetComponent<Text>();
            }
            return mJumpChooseText_Text;
        }
    }

    /// <summary>
    /// Gets the Shadow effect on JumpChooseText, with the same retry-on-null rule as the other
    /// component getters.
    /// </summary>
    public Shadow ccJumpChooseText_Shadow
    {
        get
        {
            if (mJumpChooseText_Shadow == null)
            {
                mJumpChooseText_Shadow = ccJumpChooseText.GetComponent<Shadow>();
            }
            return mJumpChooseText_Shadow;
        }
    }

    /// <summary>
    /// The search string UpgragdeInfo has to match the object's name in the scene exactly as
    /// spelled. Correcting the spelling only here would make the lookup come back empty.
    /// </summary>
    public GameObject ccUpgragdeInfo
    {
        get
        {
            if (!mUpgragdeInfo)
            {
                mUpgragdeInfo = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UpgragdeInfo");
            }
            return mUpgragdeInfo;
        }
    }

    /// <summary>
    /// Gets the Transform of UpgragdeInfo through ccUpgragdeInfo, which throws if that object was
    /// not found.
    /// </summary>
    public Transform ccUpgragdeInfoTransform
    {
        get
        {
            if (!mUpgragdeInfoTransform)
            {
                mUpgragdeInfoTransform = ccUpgragdeInfo.transform;
            }
            return mUpgragdeInfoTransform;
        }
    }

    /// <summary>
    /// Only the RectTransform is cached for UpgragdeInfo. The same holds for Infos and Item1 below:
    /// neither has renderer or graphic getters.
    /// </summary>
    public RectTransform ccUpgragdeInfo_RectTransform
    {
        get
        {
            if (mUpgragdeInfo_RectTransform == null)
            {
                mUpgragdeInfo_RectTransform = ccUpgragdeInfo.GetComponent<RectTransform>();
            }
            return mUpgragdeInfo_RectTransform;
        }
    }

    /// <summary>
    /// Infos is searched from the scene's own gameObject, not from UpgragdeInfo. The search
    /// therefore does not need the panel to be resolved first.
    /// </summary>
    public GameObject ccInfos
    {
        get
        {
            if (!mInfos)
            {
                mInfos = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Infos");
            }
            return mInfos;
        }
    }

    /// <summary>
    /// Gets the Transform of Infos, derived from ccInfos on first read and kept in mInfosTransform.
    /// </summary>
    public Transform ccInfosTransform
    {
        get
        {
            if (!mInfosTransform)
            {
                mInfosTransform = ccInfos.transform;
            }
            return mInfosTransform;
        }
    }

    /// <summary>
    /// Gets the RectTransform of Infos through a separate GetComponent call, cached apart from
    /// ccInfosTransform.
    /// </summary>
    public RectTransform ccInfos_RectTransform
    {
        get
        {
            if (mInfos_RectTransform == null)
            {
                mInfos_RectTransform = ccInfos.GetComponent<RectTransform>();
            }
            return mInfos_RectTransform;
        }
    }

    /// <summary>
    /// Item1 is the first upgrade entry. Like Infos, it is searched from the scene root, and
    /// resolving it does not resolve any of its texts or buttons.
    /// </summary>
    public GameObject ccItem1
    {
        get
        {
            if (!mItem1)
            {
                mItem1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1");
            }
            return mItem1;
        }
    }

    /// <summary>
    /// Gets the Transform of Item1, taken from ccItem1 the first time it is read.
    /// </summary>
    public Transform ccItem1Transform
    {
        get
        {
            if (!mItem1Transform)
            {
                mItem1Transform = ccItem1.transform;
            }
            return mItem1Transform;
        }
    }

    public RectTransform ccItem1_RectTransform
    {
        get
        {
            if (mItem1_RectTransform == null)
            {
                mItem1_RectTransform = ccItem1.GetComponent<RectTransform>();
            }
            return mItem1_RectTransform;
        }
    }

    /// <summary>
    /// Item1DesText1 through Item1DesText4 share one layout: GameObject, Transform, RectTransform,
    /// CanvasRenderer and Text getters, each with its own field.
    /// </summary>
    public GameObject ccItem1DesText1
    {
        get
        {
            if (!mItem1DesText1)
            {
                mItem1DesText1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1DesText1");
            }
            return mItem1DesText1;
        }
    }

    public Transform ccItem1DesText1Transform
    {
        get
        {
            if (!mItem1DesText1Transform)
            {
                mItem1DesText1Transform = ccItem1DesText1.transform;
            }
            return mItem1DesText1Transform;
        }
    }

    /// <summary>
    /// Gets the RectTransform of the first description text. It reads through ccItem1DesText1, not
    /// through ccItem1, so the Item1 parent is never searched for it.
    /// </summary>
    public RectTransform ccItem1DesText1_RectTransform
    {
        get
        {
            if (mItem1DesText1_RectTransform == null)
            {
                mItem1DesText1_RectTransform = ccItem1DesText1.GetComponent<RectTransform>();
            }
            return mItem1DesText1_RectTransform;
        }
    }

    public CanvasRenderer ccItem1DesText1_CanvasRenderer
    {
        get
        {
            if (mItem1DesText1_CanvasRenderer == null)
            {
                mItem1DesText1_CanvasRenderer = ccItem1DesText1.GetComponent<CanvasRenderer>();
            }
            return mItem1DesText1_CanvasRenderer;
        }
    }

    /// <summary>
    /// Each description Text getter reads only through its own GameObject getter. Touching
    /// ccItem1DesText1_Text resolves Item1DesText1 and nothing else.
    /// </summary>
    public Text ccItem1DesText1_Text
    {
        get
        {
            if (mItem1DesText1_Text == null)
            {
                mItem1DesText1_Text = ccItem1DesText1.GetComponent<Text>();
            }
            return mItem1DesText1_Text;
        }
    }

    /// <summary>
    /// The second description line has the same getters as the first, under the name Item1DesText2.
    /// </summary>
    public GameObject ccItem1DesText2
    {
        get
        {
            if (!mItem1DesText2)
            {
                mItem1DesText2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1DesText2");
            }
            return mItem1DesText2;
        }
    }

    public Transform ccItem1DesText2Transform
    {
        get
        {
            if (!mItem1DesText2Transform)
            {
                mItem1DesText2Transform = ccItem1DesText2.transform;
            }
            return mItem1DesText2Transform;
        }
    }

    public RectTransform ccItem1DesText2_RectTransform
    {
        get
        {
            if (mItem1DesText2_RectTransform == null)
            {
                mItem1DesText2_RectTransform = ccItem1DesText2.GetComponent<RectTransform>();
            }
            return mItem1DesText2_RectTransform;
        }
    }

    public CanvasRenderer ccItem1DesText2_CanvasRenderer
    {
        get
        {
            if (mItem1DesText2_CanvasRenderer == null)
            {
                mItem1DesText2_CanvasRenderer = ccItem1DesText2.GetComponent<CanvasRenderer>();
            }
            return mItem1DesText2_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1DesText2. If that object has no Text component, the getter returns
    /// null and calls GetComponent again on every read.
    /// </summary>
    public Text ccItem1DesText2_Text
    {
        get
        {
            if (mItem1DesText2_Text == null)
            {
                mItem1DesText2_Text = ccItem1DesText2.GetComponent<Text>();
            }
            return mItem1DesText2_Text;
        }
    }

    /// <summary>
    /// The third description line, searched by the name Item1DesText3.
    /// </summary>
    public GameObject ccItem1DesText3
    {
        get
        {
            if (!mItem1DesText3)
            {
                mItem1DesText3 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1DesText3");
            }
            return mItem1DesText3;
        }
    }

    public Transform ccItem1DesText3Transform
    {
        get
        {
            if (!mItem1DesText3Transform)
            {
                mItem1DesText3Transform = ccItem1DesText3.transform;
            }
            return mItem1DesText3Transform;
        }
    }

    public RectTransform ccItem1DesText3_RectTransform
    {
        get
        {
            if (mItem1DesText3_RectTransform == null)
            {
                mItem1DesText3_RectTransform = ccItem1DesText3.GetComponent<RectTransform>();
            }
            return mItem1DesText3_RectTransform;
        }
    }

    public CanvasRenderer ccItem1DesText3_CanvasRenderer
    {
        get
        {
            if (mItem1DesText3_CanvasRenderer == null)
            {
                mItem1DesText3_CanvasRenderer = ccItem1DesText3.GetComponent<CanvasRenderer>();
            }
            return mItem1DesText3_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1DesText3, resolved the same way as the other description texts.
    /// </summary>
    public Text ccItem1DesText3_Text
    {
        get
        {
            if (mItem1DesText3_Text == null)
            {
                mItem1DesText3_Text = ccItem1DesText3.GetComponent<Text>();
            }
            return mItem1DesText3_Text;
        }
    }

    /// <summary>
    /// The fourth and last description line of Item1, searched by the name Item1DesText4.
    /// </summary>
    public GameObject ccItem1DesText4
    {
        get
        {
            if (!mItem1DesText4)
            {
                mItem1DesText4 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1DesText4");
            }
            return mItem1DesText4;
        }
    }

    public Transform ccItem1DesText4Transform
    {
        get
        {
            if (!mItem1DesText4Transform)
            {
                mItem1DesText4Transform = ccItem1DesText4.transform;
            }
            return mItem1DesText4Transform;
        }
    }

    public RectTransform ccItem1DesText4_RectTransform
    {
        get
        {
            if (mItem1DesText4_RectTransform == null)
            {
                mItem1DesText4_RectTransform = ccItem1DesText4.GetComponent<RectTransform>();
            }
            return mItem1DesText4_RectTransform;
        }
    }

    public CanvasRenderer ccItem1DesText4_CanvasRenderer
    {
        get
        {
            if (mItem1DesText4_CanvasRenderer == null)
            {
                mItem1DesText4_CanvasRenderer = ccItem1DesText4.GetComponent<CanvasRenderer>();
            }
            return mItem1DesText4_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1DesText4. Reading it resolves Item1DesText4 if that is not cached yet.
    /// </summary>
    public Text ccItem1DesText4_Text
    {
        get
        {
            if (mItem1DesText4_Text == null)
            {
                mItem1DesText4_Text = ccItem1DesText4.GetComponent<Text>();
            }
            return mItem1DesText4_Text;
        }
    }

    /// <summary>
    /// Item1ButtonGreen has five cached components: RectTransform, CanvasRenderer, Image, Button
    /// and CustomButton. Each is fetched independently, so some can be found while others are null.
    /// </summary>
    public GameObject ccItem1ButtonGreen
    {
        get
        {
            if (!mItem1ButtonGreen)
            {
                mItem1ButtonGreen = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1ButtonGreen");
            }
            return mItem1ButtonGreen;
        }
    }

    public Transform ccItem1ButtonGreenTransform
    {
        get
        {
            if (!mItem1ButtonGreenTransform)
            {
                mItem1ButtonGreenTransform = ccItem1ButtonGreen.transform;
            }
            return mItem1ButtonGreenTransform;
        }
    }

    public RectTransform ccItem1ButtonGreen_RectTransform
    {
        get
        {
            if (mItem1ButtonGreen_RectTransform == null)
            {
                mItem1ButtonGreen_RectTransform = ccItem1ButtonGreen.GetComponent<RectTransform>();
            }
            return mItem1ButtonGreen_RectTransform;
        }
    }

    public CanvasRenderer ccItem1ButtonGreen_CanvasRenderer
    {
        get
        {
            if (mItem1ButtonGreen_CanvasRenderer == null)
            {
                mItem1ButtonGreen_CanvasRenderer = ccItem1ButtonGreen.GetComponent<CanvasRenderer>();
            }
            return mItem1ButtonGreen_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Image of the green button, cached apart from the Button and CustomButton on the
    /// same object.
    /// </summary>
    public Image ccItem1ButtonGreen_Image
    {
        get
        {
            if (mItem1ButtonGreen_Image == null)
            {
                mItem1ButtonGreen_Image = ccItem1ButtonGreen.GetComponent<Image>();
            }
            return mItem1ButtonGreen_Image;
        }
    }

    /// <summary>
    /// GetComponent of Button can also return a component of a type derived from Button if the
    /// object carries one. Its result is kept in mItem1ButtonGreen_Button, apart from the
    /// CustomButton cache.
    /// </summary>
    public Button ccItem1ButtonGreen_Button
    {
        get
        {
            if (mItem1ButtonGreen_Button == null)
            {
                mItem1ButtonGreen_Button = ccItem1ButtonGreen.GetComponent<Button>();
            }
            return mItem1ButtonGreen_Button;
        }
    }

    /// <summary>
    /// CustomButton is looked up with its own GetComponent call. If the object has none, this
    /// getter keeps returning null and repeats the lookup on each read.
    /// </summary>
    public CustomButton ccItem1ButtonGreen_CustomButton
    {
        get
        {
            if (mItem1ButtonGreen_CustomButton == null)
            {
                mItem1ButtonGreen_CustomButton = ccItem1ButtonGreen.GetComponent<CustomButton>();
            }
            return mItem1ButtonGreen_CustomButton;
        }
    }

    /// <summary>
    /// Item1Text has a Text and a Shadow, like JumpChooseText.
    /// </summary>
    public GameObject ccItem1Text
    {
        get
        {
            if (!mItem1Text)
            {
                mItem1Text = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1Text");
            }
            return mItem1Text;
        }
    }

    public Transform ccItem1TextTransform
    {
        get
        {
            if (!mItem1TextTransform)
            {
                mItem1TextTransform = ccItem1Text.transform;
            }
            return mItem1TextTransform;
        }
    }

    public RectTransform ccItem1Text_RectTransform
    {
        get
        {
            if (mItem1Text_RectTransform == null)
            {
                mItem1Text_RectTransform = ccItem1Text.GetComponent<RectTransform>();
            }
            return mItem1Text_RectTransform;
        }
    }

    public CanvasRenderer ccItem1Text_CanvasRenderer
    {
        get
        {
            if (mItem1Text_CanvasRenderer == null)
            {
                mItem1Text_CanvasRenderer = ccItem1Text.GetComponent<CanvasRenderer>();
            }
            return mItem1Text_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1Text through ccItem1Text, which is searched from the scene root.
    /// </summary>
    public Text ccItem1Text_Text
    {
        get
        {
            if (mItem1Text_Text == null)
            {
                mItem1Text_Text = ccItem1Text.GetComponent<Text>();
            }
            return mItem1Text_Text;
        }
    }

    public Shadow ccItem1Text_Shadow
    {
        get
        {
            if (mItem1Text_Shadow == null)
            {
                mItem1Text_Shadow = ccItem1Text.GetComponent<Shadow>();
            }
            return mItem1Text_Shadow;
        }
    }

    /// <summary>
    /// The Image component of ResItem1Image is reached only through ccResItem1Image and follows the
    /// same null-retry rule as the other getters.
    /// </summary>
    public GameObject ccResItem1Image
    {
        get
        {
            if (!mResItem1Image)
            {
                mResItem1Image = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ResItem1Image");
            }
            return mResItem1Image;
        }
    }

    public Transform ccResItem1ImageTransform
    {
        get
        {
            if (!mResItem1ImageTransform)
            {
                mResItem1ImageTransform = ccResItem1Image.transform;
            }
            return mResItem1ImageTransform;
        }
    }

    public RectTransform ccResItem1Image_RectTransform
    {
        get
        {
            if (mResItem1Image_RectTransform == null)
            {
                mResItem1Image_RectTransform = ccResItem1Image.GetComponent<RectTransform>();
            }
            return mResItem1Image_RectTransform;
        }
    }

    public CanvasRenderer ccResItem1Image_CanvasRenderer
    {
        get
        {
            if (mResItem1Image_CanvasRenderer == null)
            {
                mResItem1Image_CanvasRenderer = ccResItem1Image.GetComponent<CanvasRenderer>();
            }
            return mResItem1Image_CanvasRenderer;
        }
    }

    public Image ccResItem1Image_Image
    {
        get
        {
            if (mResItem1Image_Image == null)
            {
                mResItem1Image_Image = ccResItem1Image.GetComponent<Image>();
            }
            return mResItem1Image_Image;
        }
    }

    /// <summary>
    /// Item1Number caches RectTransform, CanvasRenderer, Text and Shadow. Reading any one of them
    /// resolves only the GameObject and that component.
    /// </summary>
    public GameObject ccItem1Number
    {
        get
        {
            if (!mItem1Number)
            {
                mItem1Number = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1Number");
            }
            return mItem1Number;
        }
    }

    public Transform ccItem1NumberTransform
    {
        get
        {
            if (!mItem1NumberTransform)
            {
                mItem1NumberTransform = ccItem1Number.transform;
            }
            return mItem1NumberTransform;
        }
    }

    public RectTransform ccItem1Number_RectTransform
    {
        get
        {
            if (mItem1Number_RectTransform == null)
            {
                mItem1Number_RectTransform = ccItem1Number.GetComponent<RectTransform>();
            }
            return mItem1Number_RectTransform;
        }
    }

    public CanvasRenderer ccItem1Number_CanvasRenderer
    {
        get
        {
            if (mItem1Number_CanvasRenderer == null)
            {
                mItem1Number_CanvasRenderer = ccItem1Number.GetComponent<CanvasRenderer>();
            }
            return mItem1Number_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1Number. Writing its text goes through this getter, so the first write
    /// pays for the name search and GetComponent.
    /// </summary>
    public Text ccItem1Number_Text
    {
        get
        {
            if (mItem1Number_Text == null)
            {
                mItem1Number_Text = ccItem1Number.GetComponent<Text>();
            }
            return mItem1Number_Text;
        }
    }

    public Shadow ccItem1Number_Shadow
    {
        get
        {
            if (mItem1Number_Shadow == null)
            {
                mItem1Number_Shadow = ccItem1Number.GetComponent<Shadow>();
            }
            return mItem1Number_Shadow;
        }
    }

    /// <summary>
    /// Item1MaxLevel and Item1MaxLevelText are separate searches with separate caches. Resolving
    /// one does not resolve the other.
    /// </summary>
    public GameObject ccItem1MaxLevel
    {
        get
        {
            if (!mItem1MaxLevel)
            {
                mItem1MaxLevel = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1MaxLevel");
            }
            return mItem1MaxLevel;
        }
    }

    public Transform ccItem1MaxLevelTransform
    {
        get
        {
            if (!mItem1MaxLevelTransform)
            {
                mItem1MaxLevelTransform = ccItem1MaxLevel.transform;
            }
            return mItem1MaxLevelTransform;
        }
    }

    public RectTransform ccItem1MaxLevel_RectTransform
    {
        get
        {
            if (mItem1MaxLevel_RectTransform == null)
            {
                mItem1MaxLevel_RectTransform = ccItem1MaxLevel.GetComponent<RectTransform>();
            }
            return mItem1MaxLevel_RectTransform;
        }
    }

    public CanvasRenderer ccItem1MaxLevel_CanvasRenderer
    {
        get
        {
            if (mItem1MaxLevel_CanvasRenderer == null)
            {
                mItem1MaxLevel_CanvasRenderer = ccItem1MaxLevel.GetComponent<CanvasRenderer>();
            }
            return mItem1MaxLevel_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Image of Item1MaxLevel, fetched on first read.
    /// </summary>
    public Image ccItem1MaxLevel_Image
    {
        get
        {
            if (mItem1MaxLevel_Image == null)
            {
                mItem1MaxLevel_Image = ccItem1MaxLevel.GetComponent<Image>();
            }
            return mItem1MaxLevel_Image;
        }
    }

    /// <summary>
    /// Item1MaxLevelText is found by its own name from the scene root, independent of
    /// Item1MaxLevel.
    /// </summary>
    public GameObject ccItem1MaxLevelText
    {
        get
        {
            if (!mItem1MaxLevelText)
            {
                mItem1MaxLevelText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1MaxLevelText");
            }
            return mItem1MaxLevelText;
        }
    }

    public Transform ccItem1MaxLevelTextTransform
    {
        get
        {
            if (!mItem1MaxLevelTextTransform)
            {
                mItem1MaxLevelTextTransform = ccItem1MaxLevelText.transform;
            }
            return mItem1MaxLevelTextTransform;
        }
    }

    public RectTransform ccItem1MaxLevelText_RectTransform
    {
        get
        {
            if (mItem1MaxLevelText_RectTransform == null)
            {
                mItem1MaxLevelText_RectTransform = ccItem1MaxLevelText.GetComponent<RectTransform>();
            }
            return mItem1MaxLevelText_RectTransform;
        }
    }

    public CanvasRenderer ccItem1MaxLevelText_CanvasRenderer
    {
        get
        {
            if (mItem1MaxLevelText_CanvasRenderer == null)
            {
                mItem1MaxLevelText_CanvasRenderer = ccItem1MaxLevelText.GetComponent<CanvasRenderer>();
            }
            return mItem1MaxLevelText_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Text of Item1MaxLevelText, cached in mItem1MaxLevelText_Text after the first
    /// non-null GetComponent.
    /// </summary>
    public Text ccItem1MaxLevelText_Text
    {
        get
        {
            if (mItem1MaxLevelText_Text == null)
            {
                mItem1MaxLevelText_Text = ccItem1MaxLevelText.GetComponent<Text>();
            }
            return mItem1MaxLevelText_Text;
        }
    }

    public Shadow ccItem1MaxLevelText_Shadow
    {
        get
        {
            if (mItem1MaxLevelText_Shadow == null)
            {
                mItem1MaxLevelText_Shadow = ccItem1MaxLevelText.GetComponent<Shadow>();
            }
            return mItem1MaxLevelText_Shadow;
        }
    }

    /// <summary>
    /// Item1Icon caches both an Image and a Button. The Button getter does not check whether the
    /// Image was found.
    /// </summary>
    public GameObject ccItem1Icon
    {
        get
        {
            if (!mItem1Icon)
            {
                mItem1Icon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item1Icon");
            }
            return mItem1Icon;
        }
    }

    public Transform ccItem1IconTransform
    {
        get
        {
            if (!mItem1IconTransform)
            {
                mItem1IconTransform = ccItem1Icon.transform;
            }
            return mItem1IconTransform;
        }
    }

    public RectTransform ccItem1Icon_RectTransform
    {
        get
        {
            if (mItem1Icon_RectTransform == null)
            {
                mItem1Icon_RectTransform = ccItem1Icon.GetComponent<RectTransform>();
            }
            return mItem1Icon_RectTransform;
        }
    }

    public CanvasRenderer ccItem1Icon_CanvasRenderer
    {
        get
        {
            if (mItem1Icon_CanvasRenderer == null)
            {
                mItem1Icon_CanvasRenderer = ccItem1Icon.GetComponent<CanvasRenderer>();
            }
            return mItem1Icon_CanvasRenderer;
        }
    }

    public Image ccItem1Icon_Image
    {
        get
        {
            if (mItem1Icon_Image == null)
            {
                mItem1Icon_Image = ccItem1Icon.GetComponent<Image>();
            }
            return mItem1Icon_Image;
        }
    }

    /// <summary>
    /// Gets the Button on Item1Icon, separate from the green button's Button component and its own
    /// cache.
    /// </summary>
    public Button ccItem1Icon_Button
    {
        get
        {
            if (mItem1Icon_Button == null)
            {
                mItem1Icon_Button = ccItem1Icon.GetComponent<Button>();
            }
            return mItem1Icon_Button;
        }
    }

    /// <summary>
    /// Line is searched by a short name across the whole scene object, not only under Item1. Any
    /// child of that name is a possible match.
    /// </summary>
    public GameObject ccLine
    {
        get
        {
            if (!mLine)
            {
                mLine = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Line");
            }
            return mLine;
        }
    }

    public Transform ccLineTransform
    {
        get
        {
            if (!mLineTransform)
            {
                mLineTransform = ccLine.transform;
            }
            return mLineTransform;
        }
    }

    public RectTransform ccLine_RectTransform
    {
        get
        {
            if (mLine_RectTransform == null)
            {
                mLine_RectTransform = ccLine.GetComponent<RectTransform>();
            }
            return mLine_RectTransform;
        }
    }

    public CanvasRenderer ccLine_CanvasRenderer
    {
        get
        {
            if (mLine_CanvasRenderer == null)
            {
                mLine_CanvasRenderer = ccLine.GetComponent<CanvasRenderer>();
            }
            return mLine_CanvasRenderer;
        }
    }

    /// <summary>
    /// Gets the Image of Line, resolved through ccLine with the same retry-on-null behaviour.
    /// </summary>
    public Image ccLine_Image
    {
        get
        {
            if (mLine_Image == null)
            {
                mLine_Image = ccLine.GetComponent<Image>();
            }
            return mLine_Image;
        }
    }

    /// <summary>
    /// Item2 starts the second upgrade entry with the same GameObject, Transform and RectTransform
    /// getters as Item1.
    /// </summary>
    public GameObject ccItem2
    {
        get
        {
            if (!mItem2)
            {
                mItem2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item2");
            }
            return mItem2;
        }
    }

    public Transform ccItem2Transform
    {
        get
        {
            if (!mItem2Transform)
            {
                mItem2Transform = ccItem2.transform;
            }
            return mItem2Transform;
        }
    }

    /// <summary>
    /// Gets the RectTransform of Item2. It is cached independently, so it can be read without
    /// touching ccItem2Transform.
    /// </summary>
    public RectTransform ccItem2_RectTransform
    {
        get
        {
            if (mItem2_RectTransform == null)
            {
                mItem2_RectTransform = ccItem2.GetComponent<RectTransform>();
            }
            return mItem2_RectTransform;
        }
    }

    /// <summary>
    /// Item2DesText1 is searched from the scene root like Item1DesText1. The two are told apart
    /// only by their name literals.
    /// </summary>
    public GameObject ccItem2DesText1
    {
        get
        {
            if (!mItem2DesText1)
            {
                mItem2DesText1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item2DesText1");
            }
            return mItem2DesText1;
        }
    }

    /// <summary>
    /// Takes the Transform from ccItem2DesText1, so reading it when no Item2DesText1 object exists
    /// throws instead of returning null.
    /// </summary>
    public Transform ccItem2DesText1Transform
    {
        get
        {
            if (!mItem2DesText1Transform)
            {
                mItem2DesText1Transform = ccItem2DesText1.transform;
            }
            return mItem2DesText1Transform;
        }
    }

}
