/*
 * Finds and caches scene objects and UI components on first read: the tail of the fourth entry's
 * icon, the fifth upgrade entry with its texts, button, numbers and max-level marker, a finger
 * hint object, and the gold and crystal resource display. Each GameObject property passes this
 * scene's gameObject and a fixed name string to YHUtils.FindGameObjectByNameInAllChildren and
 * keeps the result in a backing field. Each Transform, RectTransform, CanvasRenderer, Text, Image,
 * Shadow, Button, Animator or CustomButton property reads its GameObject property and caches what
 * it gets. The first read of any property on an element runs that element's search, and later
 * reads return the stored reference.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public partial class StoreScene : SceneBase
{
    /// <summary>
    /// Goes through ccItem4Icon, so reading this runs that object's search if ccItem4Icon is not
    /// yet cached. The == null test uses Unity's overloaded equality, which also counts a destroyed
    /// component as null, so a component destroyed after caching is fetched again on the next read.
    /// </summary>
    public UnityEngine.UI.Image ccItem4Icon_Image
    {
        get
        {
            if (mItem4Icon_Image == null)
            {
                // GetComponent returns null when the object has no Image. The field then stays
                // null and the next read calls GetComponent again, so a missing component is
                // queried on every access rather than once.
                mItem4Icon_Image = ccItem4Icon.GetComponent<UnityEngine.UI.Image>();
            }
            return mItem4Icon_Image;
        }
    }

    /// <summary>
    /// Cached separately from the Image above. Both read the same ccItem4Icon object, so one cached
    /// GameObject serves both lookups.
    /// </summary>
    public UnityEngine.UI.Button ccItem4Icon_Button
    {
        get
        {
            if (mItem4Icon_Button == null)
            {
                mItem4Icon_Button = ccItem4Icon.GetComponent<UnityEngine.UI.Button>();
            }
            return mItem4Icon_Button;
        }
    }

    /// <summary>
    /// The ! test uses Unity's implicit bool conversion, which is false for a null reference and
    /// for a destroyed object. If Item5 is destroyed, the next read searches again instead of
    /// returning the dead reference.
    /// </summary>
    public GameObject ccItem5
    {
        get
        {
            // The literal passed here is the only link between this property and the scene
            // hierarchy, so it must stay in step with whatever the helper matches it against.
            // Every Item5 Transform and component getter below depends on this one result.
            if (!mItem5) { mItem5 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5"); }
            return mItem5;
        }
    }
    /// <summary>
    /// Reads the ccItem5 property rather than its backing field, so this works even if ccItem5 has
    /// never been read. If the lookup yields null, reading .transform throws, and because the field
    /// stays unset the same exception repeats on each read.
    /// </summary>
    public Transform ccItem5Transform
    {
        get
        {
            // The stored Transform is replaced only when the ! test finds it null or destroyed. A
            // live cached value is returned without touching ccItem5 again.
            if (!mItem5Transform) { mItem5Transform = ccItem5.transform; }
            return mItem5Transform;
        }
    }
    /// <summary>
    /// RectTransform derives from Transform. When the object has one, GetComponent returns the same
    /// component that ccItem5Transform holds, typed for anchor and size access. On an object with a
    /// plain Transform, this returns null while ccItem5Transform still returns a value.
    /// </summary>
    public RectTransform ccItem5_RectTransform
    {
        get
        {
            if (mItem5_RectTransform == null)
            {
                mItem5_RectTransform = ccItem5.GetComponent<RectTransform>();
            }
            return mItem5_RectTransform;
        }
    }
    /// <summary>
    /// The search starts from this scene's gameObject, not from ccItem5, so this result does not go
    /// through the Item5 lookup. When two objects share the name, the helper decides which one is
    /// returned.
    /// </summary>
    public GameObject ccItem5DesText1
    {
        get
        {
            if (!mItem5DesText1) { mItem5DesText1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5DesText1"); }
            return mItem5DesText1;
        }
    }
    /// <summary>
    /// Shares nothing with ccItem5Transform. Each element keeps its own backing fields, so caching
    /// one element never fills another.
    /// </summary>
    public Transform ccItem5DesText1Transform
    {
        get
        {
            if (!mItem5DesText1Transform) { mItem5DesText1Transform = ccItem5DesText1.transform; }
            return mItem5DesText1Transform;
        }
    }
    /// <summary>
    /// The first read here costs one GetComponent on top of the ccItem5DesText1 search, if that
    /// search has not run yet. Later reads cost neither.
    /// </summary>
    public RectTransform ccItem5DesText1_RectTransform
    {
        get
        {
            if (mItem5DesText1_RectTransform == null)
            {
                mItem5DesText1_RectTransform = ccItem5DesText1.GetComponent<RectTransform>();
            }
            return mItem5DesText1_RectTransform;
        }
    }
    /// <summary>
    /// Text is a UI Graphic, and Graphic requires a CanvasRenderer on the same object. So whenever
    /// ccItem5DesText1_Text is non-null on a live object, this getter finds a component too.
    /// </summary>
    public CanvasRenderer ccItem5DesText1_CanvasRenderer
    {
        get
        {
            if (mItem5DesText1_CanvasRenderer == null)
            {
                mItem5DesText1_CanvasRenderer = ccItem5DesText1.GetComponent<CanvasRenderer>();
            }
            return mItem5DesText1_CanvasRenderer;
        }
    }
    /// <summary>
    /// Worked example: reading this first on a fresh scene runs one search for Item5DesText1 and
    /// one GetComponent. A later read of ccItem5DesText1_RectTransform adds one GetComponent but no
    /// search, because ccItem5DesText1 is already cached.
    /// </summary>
    public UnityEngine.UI.Text ccItem5DesText1_Text
    {
        get
        {
            if (mItem5DesText1_Text == null)
            {
                mItem5DesText1_Text = ccItem5DesText1.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5DesText1_Text;
        }
    }
    /// <summary>
    /// Same pattern as the first description text, with its own name string and fields. The four
    /// description texts share no cache, so each runs its own search on first use.
    /// </summary>
    public GameObject ccItem5DesText2
    {
        get
        {
            if (!mItem5DesText2) { mItem5DesText2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5DesText2"); }
            return mItem5DesText2;
        }
    }
    public Transform ccItem5DesText2Transform
    {
        get
        {
            // Throws on first read if the Item5DesText2 lookup yields null, since .transform is
            // read from the result without a check.
            if (!mItem5DesText2Transform) { mItem5DesText2Transform = ccItem5DesText2.transform; }
            return mItem5DesText2Transform;
        }
    }
    public RectTransform ccItem5DesText2_RectTransform
    {
        get
        {
            if (mItem5DesText2_RectTransform == null)
            {
                mItem5DesText2_RectTransform = ccItem5DesText2.GetComponent<RectTransform>();
            }
            return mItem5DesText2_RectTransform;
        }
    }
    public CanvasRenderer ccItem5DesText2_CanvasRenderer
    {
        get
        {
            if (mItem5DesText2_CanvasRenderer == null)
            {
                mItem5DesText2_CanvasRenderer = ccItem5DesText2.GetComponent<CanvasRenderer>();
            }
            return mItem5DesText2_CanvasRenderer;
        }
    }
    /// <summary>
    /// Returns the component reference itself, so assigning its text or colour through this
    /// property changes the live UI element directly.
    /// </summary>
    public UnityEngine.UI.Text ccItem5DesText2_Text
    {
        get
        {
            if (mItem5DesText2_Text == null)
            {
                mItem5DesText2_Text = ccItem5DesText2.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5DesText2_Text;
        }
    }
    /// <summary>
    /// Third description text. Resolved the same way, independently of the first two, and searched
    /// from the scene's gameObject.
    /// </summary>
    public GameObject ccItem5DesText3
    {
        get
        {
            if (!mItem5DesText3) { mItem5DesText3 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5DesText3"); }
            return mItem5DesText3;
        }
    }
    public Transform ccItem5DesText3Transform
    {
        get
        {
            if (!mItem5DesText3Transform) { mItem5DesText3Transform = ccItem5DesText3.transform; }
            return mItem5DesText3Transform;
        }
    }
    public RectTransform ccItem5DesText3_RectTransform
    {
        get
        {
            if (mItem5DesText3_RectTransform == null)
            {
                mItem5DesText3_RectTransform = ccItem5DesText3.GetComponent<RectTransform>();
            }
            return mItem5DesText3_RectTransform;
        }
    }
    public CanvasRenderer ccItem5DesText3_CanvasRenderer
    {
        get
        {
            if (mItem5DesText3_CanvasRenderer == null)
            {
                mItem5DesText3_CanvasRenderer = ccItem5DesText3.GetComponent<CanvasRenderer>();
            }
            return mItem5DesText3_CanvasRenderer;
        }
    }
    /// <summary>
    /// A missing Text component leaves the field null, so this getter keeps calling GetComponent on
    /// each read until the object gains one.
    /// </summary>
    public UnityEngine.UI.Text ccItem5DesText3_Text
    {
        get
        {
            if (mItem5DesText3_Text == null)
            {
                mItem5DesText3_Text = ccItem5DesText3.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5DesText3_Text;
        }
    }
    /// <summary>
    /// Fourth description text. The name string is the only thing that differs from the three
    /// before it.
    /// </summary>
    public GameObject ccItem5DesText4
    {
        get
        {
            if (!mItem5DesText4) { mItem5DesText4 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5DesText4"); }
            return mItem5DesText4;
        }
    }
    public Transform ccItem5DesText4Transform
    {
        get
        {
            if (!mItem5DesText4Transform) { mItem5DesText4Transform = ccItem5DesText4.transform; }
            return mItem5DesText4Transform;
        }
    }
    public RectTransform ccItem5DesText4_RectTransform
    {
        get
        {
            if (mItem5DesText4_RectTransform == null)
            {
                mItem5DesText4_RectTransform = ccItem5DesText4.GetComponent<RectTransform>();
            }
            return mItem5DesText4_RectTransform;
        }
    }
    public CanvasRenderer ccItem5DesText4_CanvasRenderer
    {
        get
        {
            if (mItem5DesText4_CanvasRenderer == null)
            {
                mItem5DesText4_CanvasRenderer = ccItem5DesText4.GetComponent<CanvasRenderer>();
            }
            return mItem5DesText4_CanvasRenderer;
        }
    }
    /// <summary>
    /// Holds the same CanvasRenderer guarantee as the other Text getters: a non-null result here
    /// implies ccItem5DesText4_CanvasRenderer finds a component on a live object.
    /// </summary>
    public UnityEngine.UI.Text ccItem5DesText4_Text
    {
        get
        {
            if (mItem5DesText4_Text == null)
            {
                mItem5DesText4_Text = ccItem5DesText4.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5DesText4_Text;
        }
    }
    /// <summary>
    /// Searched by name from the scene's gameObject. Its Image, Button and CustomButton getters
    /// below all resolve through this property.
    /// </summary>
    public GameObject ccItem5ButtonGreen
    {
        get
        {
            if (!mItem5ButtonGreen) { mItem5ButtonGreen = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5ButtonGreen"); }
            return mItem5ButtonGreen;
        }
    }
    public Transform ccItem5ButtonGreenTransform
    {
        get
        {
            if (!mItem5ButtonGreenTransform) { mItem5ButtonGreenTransform = ccItem5ButtonGreen.transform; }
            return mItem5ButtonGreenTransform;
        }
    }
    public RectTransform ccItem5ButtonGreen_RectTransform
    {
        get
        {
            if (mItem5ButtonGreen_RectTransform == null)
            {
                // The first read of any ButtonGreen component getter pays for the name search
                // once. After that, each distinct component type costs a single GetComponent.
                mItem5ButtonGreen_RectTransform = ccItem5ButtonGreen.GetComponent<RectTransform>();
            }
            return mItem5ButtonGreen_RectTransform;
        }
    }
    public CanvasRenderer ccItem5ButtonGreen_CanvasRenderer
    {
        get
        {
            if (mItem5ButtonGreen_CanvasRenderer == null)
            {
                mItem5ButtonGreen_CanvasRenderer = ccItem5ButtonGreen.GetComponent<CanvasRenderer>();
            }
            return mItem5ButtonGreen_CanvasRenderer;
        }
    }
    /// <summary>
    /// Image here is the short name from the UnityEngine.UI using directive. It is the same type
    /// spelled UnityEngine.UI.Image elsewhere in this file.
    /// </summary>
    public Image ccItem5ButtonGreen_Image
    {
        get
        {
            if (mItem5ButtonGreen_Image == null)
            {
                mItem5ButtonGreen_Image = ccItem5ButtonGreen.GetComponent<Image>();
            }
            return mItem5ButtonGreen_Image;
        }
    }
    /// <summary>
    /// Button resolves to UnityEngine.UI.Button through the same using directive, so this is the
    /// same component type as ccItem4Icon_Button.
    /// </summary>
    public Button ccItem5ButtonGreen_Button
    {
        get
        {
            if (mItem5ButtonGreen_Button == null)
            {
                mItem5ButtonGreen_Button = ccItem5ButtonGreen.GetComponent<Button>();
            }
            return mItem5ButtonGreen_Button;
        }
    }
    /// <summary>
    /// Cached apart from the standard Button on the same object. Each of the two getters returns
    /// null on its own when its component is absent.
    /// </summary>
    public CustomButton ccItem5ButtonGreen_CustomButton
    {
        get
        {
            if (mItem5ButtonGreen_CustomButton == null)
            {
                mItem5ButtonGreen_CustomButton = ccItem5ButtonGreen.GetComponent<CustomButton>();
            }
            return mItem5ButtonGreen_CustomButton;
        }
    }
    /// <summary>
    /// Another name search from the scene root. The Text and Shadow getters below both read this
    /// property.
    /// </summary>
    public GameObject ccItem5Text
    {
        get
        {
            if (!mItem5Text) { mItem5Text = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5Text"); }
            return mItem5Text;
        }
    }
    public Transform ccItem5TextTransform
    {
        get
        {
            if (!mItem5TextTransform) { mItem5TextTransform = ccItem5Text.transform; }
            return mItem5TextTransform;
        }
    }
    public RectTransform ccItem5Text_RectTransform
    {
        get
        {
            if (mItem5Text_RectTransform == null)
            {
                mItem5Text_RectTransform = ccItem5Text.GetComponent<RectTransform>();
            }
            return mItem5Text_RectTransform;
        }
    }
    public CanvasRenderer ccItem5Text_CanvasRenderer
    {
        get
        {
            if (mItem5Text_CanvasRenderer == null)
            {
                mItem5Text_CanvasRenderer = ccItem5Text.GetComponent<CanvasRenderer>();
            }
            return mItem5Text_CanvasRenderer;
        }
    }
    /// <summary>
    /// As with the other Text getters, the result can be null if the object holds no Text, and
    /// callers that set properties on it would then throw.
    /// </summary>
    public UnityEngine.UI.Text ccItem5Text_Text
    {
        get
        {
            if (mItem5Text_Text == null)
            {
                mItem5Text_Text = ccItem5Text.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5Text_Text;
        }
    }
    /// <summary>
    /// Shadow is a UI mesh effect that sits on the same object as the Text. It is null when the
    /// object has none, which makes each read retry GetComponent.
    /// </summary>
    public UnityEngine.UI.Shadow ccItem5Text_Shadow
    {
        get
        {
            if (mItem5Text_Shadow == null)
            {
                mItem5Text_Shadow = ccItem5Text.GetComponent<UnityEngine.UI.Shadow>();
            }
            return mItem5Text_Shadow;
        }
    }
    /// <summary>
    /// Resolved by its own name string. Its Image getter below is the component callers reach
    /// through it.
    /// </summary>
    public GameObject ccResItem5Image
    {
        get
        {
            if (!mResItem5Image) { mResItem5Image = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ResItem5Image"); }
            return mResItem5Image;
        }
    }
    public Transform ccResItem5ImageTransform
    {
        get
        {
            if (!mResItem5ImageTransform) { mResItem5ImageTransform = ccResItem5Image.transform; }
            return mResItem5ImageTransform;
        }
    }
    public RectTransform ccResItem5Image_RectTransform
    {
        get
        {
            if (mResItem5Image_RectTransform == null)
            {
                mResItem5Image_RectTransform = ccResItem5Image.GetComponent<RectTransform>();
            }
            return mResItem5Image_RectTransform;
        }
    }
    public CanvasRenderer ccResItem5Image_CanvasRenderer
    {
        get
        {
            if (mResItem5Image_CanvasRenderer == null)
            {
                mResItem5Image_CanvasRenderer = ccResItem5Image.GetComponent<CanvasRenderer>();
            }
            return mResItem5Image_CanvasRenderer;
        }
    }
    /// <summary>
    /// Reading this on a fresh scene runs the ResItem5Image search and one GetComponent. Reading
    /// ccResItem5Image_CanvasRenderer afterwards adds only one more GetComponent.
    /// </summary>
    public UnityEngine.UI.Image ccResItem5Image_Image
    {
        get
        {
            if (mResItem5Image_Image == null)
            {
                mResItem5Image_Image = ccResItem5Image.GetComponent<UnityEngine.UI.Image>();
            }
            return mResItem5Image_Image;
        }
    }
    /// <summary>
    /// Holds a Text and a Shadow below, both resolved from this one cached object.
    /// </summary>
    public GameObject ccItem5Number
    {
        get
        {
            if (!mItem5Number) { mItem5Number = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5Number"); }
            return mItem5Number;
        }
    }
    public Transform ccItem5NumberTransform
    {
        get
        {
            if (!mItem5NumberTransform) { mItem5NumberTransform = ccItem5Number.transform; }
            return mItem5NumberTransform;
        }
    }
    public RectTransform ccItem5Number_RectTransform
    {
        get
        {
            if (mItem5Number_RectTransform == null)
            {
                mItem5Number_RectTransform = ccItem5Number.GetComponent<RectTransform>();
            }
            return mItem5Number_RectTransform;
        }
    }
    public CanvasRenderer ccItem5Number_CanvasRenderer
    {
        get
        {
            if (mItem5Number_CanvasRenderer == null)
            {
                mItem5Number_CanvasRenderer = ccItem5Number.GetComponent<CanvasRenderer>();
            }
            return mItem5Number_CanvasRenderer;
        }
    }
    /// <summary>
    /// Returns the live Text component, so text written through it shows without any further
    /// refresh call in this code.
    /// </summary>
    public UnityEngine.UI.Text ccItem5Number_Text
    {
        get
        {
            if (mItem5Number_Text == null)
            {
                mItem5Number_Text = ccItem5Number.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5Number_Text;
        }
    }
    /// <summary>
    /// Independent of ccItem5Text_Shadow. The two Shadow getters live on different objects with
    /// separate fields.
    /// </summary>
    public UnityEngine.UI.Shadow ccItem5Number_Shadow
    {
        get
        {
            if (mItem5Number_Shadow == null)
            {
                mItem5Number_Shadow = ccItem5Number.GetComponent<UnityEngine.UI.Shadow>();
            }
            return mItem5Number_Shadow;
        }
    }
    /// <summary>
    /// Looked up separately from ccItem5MaxLevelText, even if one sits under the other in the
    /// hierarchy, because both searches start from the scene's gameObject.
    /// </summary>
    public GameObject ccItem5MaxLevel
    {
        get
        {
            if (!mItem5MaxLevel) { mItem5MaxLevel = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5MaxLevel"); }
            return mItem5MaxLevel;
        }
    }
    public Transform ccItem5MaxLevelTransform
    {
        get
        {
            if (!mItem5MaxLevelTransform) { mItem5MaxLevelTransform = ccItem5MaxLevel.transform; }
            return mItem5MaxLevelTransform;
        }
    }
    public RectTransform ccItem5MaxLevel_RectTransform
    {
        get
        {
            if (mItem5MaxLevel_RectTransform == null)
            {
                mItem5MaxLevel_RectTransform = ccItem5MaxLevel.GetComponent<RectTransform>();
            }
            return mItem5MaxLevel_RectTransform;
        }
    }
    public CanvasRenderer ccItem5MaxLevel_CanvasRenderer
    {
        get
        {
            if (mItem5MaxLevel_CanvasRenderer == null)
            {
                mItem5MaxLevel_CanvasRenderer = ccItem5MaxLevel.GetComponent<CanvasRenderer>();
            }
            return mItem5MaxLevel_CanvasRenderer;
        }
    }
    /// <summary>
    /// A GetComponent that returns null leaves this field unset, so reads keep querying until an
    /// Image is present.
    /// </summary>
    public UnityEngine.UI.Image ccItem5MaxLevel_Image
    {
        get
        {
            if (mItem5MaxLevel_Image == null)
            {
                mItem5MaxLevel_Image = ccItem5MaxLevel.GetComponent<UnityEngine.UI.Image>();
            }
            return mItem5MaxLevel_Image;
        }
    }
    /// <summary>
    /// Has Text and Shadow getters, matching ccItem5Text and ccItem5Number, each with its own
    /// cache.
    /// </summary>
    public GameObject ccItem5MaxLevelText
    {
        get
        {
            if (!mItem5MaxLevelText) { mItem5MaxLevelText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5MaxLevelText"); }
            return mItem5MaxLevelText;
        }
    }
    public Transform ccItem5MaxLevelTextTransform
    {
        get
        {
            if (!mItem5MaxLevelTextTransform) { mItem5MaxLevelTextTransform = ccItem5MaxLevelText.transform; }
            return mItem5MaxLevelTextTransform;
        }
    }
    public RectTransform ccItem5MaxLevelText_RectTransform
    {
        get
        {
            if (mItem5MaxLevelText_RectTransform == null)
            {
                mItem5MaxLevelText_RectTransform = ccItem5MaxLevelText.GetComponent<RectTransform>();
            }
            return mItem5MaxLevelText_RectTransform;
        }
    }
    public CanvasRenderer ccItem5MaxLevelText_CanvasRenderer
    {
        get
        {
            if (mItem5MaxLevelText_CanvasRenderer == null)
            {
                mItem5MaxLevelText_CanvasRenderer = ccItem5MaxLevelText.GetComponent<CanvasRenderer>();
            }
            return mItem5MaxLevelText_CanvasRenderer;
        }
    }
    public UnityEngine.UI.Text ccItem5MaxLevelText_Text
    {
        get
        {
            if (mItem5MaxLevelText_Text == null)
            {
                mItem5MaxLevelText_Text = ccItem5MaxLevelText.GetComponent<UnityEngine.UI.Text>();
            }
            return mItem5MaxLevelText_Text;
        }
    }
    public UnityEngine.UI.Shadow ccItem5MaxLevelText_Shadow
    {
        get
        {
            if (mItem5MaxLevelText_Shadow == null)
            {
                // Without a Shadow on this object the getter returns null on every read, and each
                // read repeats the GetComponent call.
                mItem5MaxLevelText_Shadow = ccItem5MaxLevelText.GetComponent<UnityEngine.UI.Shadow>();
            }
            return mItem5MaxLevelText_Shadow;
        }
    }
    /// <summary>
    /// Icon for the fifth entry. Its Image and Button getters below mirror the ccItem4Icon_Image
    /// and ccItem4Icon_Button pair at the top.
    /// </summary>
    public GameObject ccItem5Icon
    {
        get
        {
            if (!mItem5Icon) { mItem5Icon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item5Icon"); }
            return mItem5Icon;
        }
    }
    public Transform ccItem5IconTransform
    {
        get
        {
            if (!mItem5IconTransform) { mItem5IconTransform = ccItem5Icon.transform; }
            return mItem5IconTransform;
        }
    }
    public RectTransform ccItem5Icon_RectTransform
    {
        get
        {
            if (mItem5Icon_RectTransform == null)
            {
                mItem5Icon_RectTransform = ccItem5Icon.GetComponent<RectTransform>();
            }
            return mItem5Icon_RectTransform;
        }
    }
    public CanvasRenderer ccItem5Icon_CanvasRenderer
    {
        get
        {
            if (mItem5Icon_CanvasRenderer == null)
            {
                mItem5Icon_CanvasRenderer = ccItem5Icon.GetComponent<CanvasRenderer>();
            }
            return mItem5Icon_CanvasRenderer;
        }
    }
    /// <summary>
    /// The same component type as ccItem4Icon_Image, but cached in a separate field tied to
    /// Item5Icon.
    /// </summary>
    public UnityEngine.UI.Image ccItem5Icon_Image
    {
        get
        {
            if (mItem5Icon_Image == null)
            {
                mItem5Icon_Image = ccItem5Icon.GetComponent<UnityEngine.UI.Image>();
            }
            return mItem5Icon_Image;
        }
    }
    /// <summary>
    /// Cached once per live object. A destroyed Button tests equal to null through Unity's
    /// equality, and the next read then fetches it again.
    /// </summary>
    public UnityEngine.UI.Button ccItem5Icon_Button
    {
        get
        {
            if (mItem5Icon_Button == null)
            {
                mItem5Icon_Button = ccItem5Icon.GetComponent<UnityEngine.UI.Button>();
            }
            return mItem5Icon_Button;
        }
    }
    /// <summary>
    /// The name string keeps the same spelling as the property, and a lookup succeeds only with the
    /// exact text the helper is given.
    /// </summary>
    public GameObject ccUpgragdeInfoClickFinger
    {
        get
        {
            if (!mUpgragdeInfoClickFinger) { mUpgragdeInfoClickFinger = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "UpgragdeInfoClickFinger"); }
            return mUpgragdeInfoClickFinger;
        }
    }
    public Transform ccUpgragdeInfoClickFingerTransform
    {
        get
        {
            if (!mUpgragdeInfoClickFingerTransform) { mUpgragdeInfoClickFingerTransform = ccUpgragdeInfoClickFinger.transform; }
            return mUpgragdeInfoClickFingerTransform;
        }
    }
    public RectTransform ccUpgragdeInfoClickFinger_RectTransform
    {
        get
        {
            if (mUpgragdeInfoClickFinger_RectTransform == null)
            {
                mUpgragdeInfoClickFinger_RectTransform = ccUpgragdeInfoClickFinger.GetComponent<RectTransform>();
            }
            return mUpgragdeInfoClickFinger_RectTransform;
        }
    }
    public CanvasRenderer ccUpgragdeInfoClickFinger_CanvasRenderer
    {
        get
        {
            if (mUpgragdeInfoClickFinger_CanvasRenderer == null)
            {
                // Follows the same rule as the other CanvasRenderer getters: the first read may
                // trigger the name search through ccUpgragdeInfoClickFinger.
                mUpgragdeInfoClickFinger_CanvasRenderer = ccUpgragdeInfoClickFinger.GetComponent<CanvasRenderer>();
            }
            return mUpgragdeInfoClickFinger_CanvasRenderer;
        }
    }
    public Image ccUpgragdeInfoClickFinger_Image
    {
        get
        {
            if (mUpgragdeInfoClickFinger_Image == null)
            {
                mUpgragdeInfoClickFinger_Image = ccUpgragdeInfoClickFinger.GetComponent<Image>();
            }
            return mUpgragdeInfoClickFinger_Image;
        }
    }
    /// <summary>
    /// Animator comes from UnityEngine, not UnityEngine.UI. It is cached like the other components
    /// and is null when the object has none.
    /// </summary>
    public Animator ccUpgragdeInfoClickFinger_Animator
    {
        get
        {
            if (mUpgragdeInfoClickFinger_Animator == null)
            {
                mUpgragdeInfoClickFinger_Animator = ccUpgragdeInfoClickFinger.GetComponent<Animator>();
            }
            return mUpgragdeInfoClickFinger_Animator;
        }
    }
     /// <summary>
     /// PlayerResGold and PlayerResCrystal below are searched from the scene's gameObject, not from
     /// this object, so caching this one does not resolve them.
     /// </summary>
     public GameObject ccPlayerRes
    {
        get
        {
            if (!mPlayerRes) { mPlayerRes = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerRes"); }
            return mPlayerRes;
        }
    }
    public Transform ccPlayerResTransform
    {
        get
        {
            if (!mPlayerResTransform) { mPlayerResTransform = ccPlayerRes.transform; }
            return mPlayerResTransform;
        }
    }
    /// <summary>
    /// Like ccItem5_RectTransform, this returns null on an object that has a plain Transform, while
    /// ccPlayerResTransform still returns a value.
    /// </summary>
    public RectTransform ccPlayerRes_RectTransform
    {
        get
        {
            if (mPlayerRes_RectTransform == null)
            {
                mPlayerRes_RectTransform = ccPlayerRes.GetComponent<RectTransform>();
            }
            return mPlayerRes_RectTransform;
        }
    }
    /// <summary>
    /// Resolved by its own search. The Image and Button getters below both read this cached object.
    /// </summary>
    public GameObject ccPlayerResGold
    {
        get
        {
            if (!mPlayerResGold) { mPlayerResGold = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerResGold"); }
            return mPlayerResGold;
        }
    }
    public Transform ccPlayerResGoldTransform
    {
        get
        {
            if (!mPlayerResGoldTransform) { mPlayerResGoldTransform = ccPlayerResGold.transform; }
            return mPlayerResGoldTransform;
        }
    }
    public RectTransform ccPlayerResGold_RectTransform
    {
        get
        {
            if (mPlayerResGold_RectTransform == null)
            {
                mPlayerResGold_RectTransform = ccPlayerResGold.GetComponent<RectTransform>();
            }
            return mPlayerResGold_RectTransform;
        }
    }
    public CanvasRenderer ccPlayerResGold_CanvasRenderer
    {
        get
        {
            if (mPlayerResGold_CanvasRenderer == null)
            {
                mPlayerResGold_CanvasRenderer = ccPlayerResGold.GetComponent<CanvasRenderer>();
            }
            return mPlayerResGold_CanvasRenderer;
        }
    }
    public UnityEngine.UI.Image ccPlayerResGold_Image
    {
        get
        {
            if (mPlayerResGold_Image == null)
            {
                mPlayerResGold_Image = ccPlayerResGold.GetComponent<UnityEngine.UI.Image>();
            }
            return mPlayerResGold_Image;
        }
    }
    /// <summary>
    /// The Button component reference is returned as is, so listeners added through it apply to the
    /// live component in the scene.
    /// </summary>
    public UnityEngine.UI.Button ccPlayerResGold_Button
    {
        get
        {
            if (mPlayerResGold_Button == null)
            {
                mPlayerResGold_Button = ccPlayerResGold.GetComponent<UnityEngine.UI.Button>();
            }
            return mPlayerResGold_Button;
        }
    }
    /// <summary>
    /// Looked up independently of ccPlayerResGold. Reading one does not fill the other's cache.
    /// </summary>
    public GameObject ccGoldNumber
    {
        get
        {
            if (!mGoldNumber) { mGoldNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "GoldNumber"); }
            return mGoldNumber;
        }
    }
    public Transform ccGoldNumberTransform
    {
        get
        {
            if (!mGoldNumberTransform) { mGoldNumberTransform = ccGoldNumber.transform; }
            return mGoldNumberTransform;
        }
    }
    public RectTransform ccGoldNumber_RectTransform
    {
        get
        {
            if (mGoldNumber_RectTransform == null)
            {
                mGoldNumber_RectTransform = ccGoldNumber.GetComponent<RectTransform>();
            }
            return mGoldNumber_RectTransform;
        }
    }
    public CanvasRenderer ccGoldNumber_CanvasRenderer
    {
        get
        {
            if (mGoldNumber_CanvasRenderer == null)
            {
                mGoldNumber_CanvasRenderer = ccGoldNumber.GetComponent<CanvasRenderer>();
            }
            return mGoldNumber_CanvasRenderer;
        }
    }
    /// <summary>
    /// Returns null if GoldNumber carries no Text. Setting its text through this property would
    /// then throw, and the getter would keep retrying GetComponent on each read.
    /// </summary>
    public UnityEngine.UI.Text ccGoldNumber_Text
    {
        get
        {
            if (mGoldNumber_Text == null)
            {
                mGoldNumber_Text = ccGoldNumber.GetComponent<UnityEngine.UI.Text>();
            }
            return mGoldNumber_Text;
        }
    }
    /// <summary>
    /// A separate search from PlayerResGold, starting at the scene's gameObject like every other
    /// lookup here.
    /// </summary>
    public GameObject ccGoldIcon
    {
        get
        {
            if (!mGoldIcon) { mGoldIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "GoldIcon"); }
            return mGoldIcon;
        }
    }
    public Transform ccGoldIconTransform
    {
        get
        {
            if (!mGoldIconTransform) { mGoldIconTransform = ccGoldIcon.transform; }
            return mGoldIconTransform;
        }
    }
    public RectTransform ccGoldIcon_RectTransform
    {
        get
        {
            if (mGoldIcon_RectTransform == null)
            {
                mGoldIcon_RectTransform = ccGoldIcon.GetComponent<RectTransform>();
            }
            return mGoldIcon_RectTransform;
        }
    }
    public CanvasRenderer ccGoldIcon_CanvasRenderer
    {
        get
        {
            if (mGoldIcon_CanvasRenderer == null)
            {
                mGoldIcon_CanvasRenderer = ccGoldIcon.GetComponent<CanvasRenderer>();
            }
            return mGoldIcon_CanvasRenderer;
        }
    }
    /// <summary>
    /// Worked example: reading this and then ccGoldIcon_RectTransform on a fresh scene runs one
    /// GoldIcon search and two GetComponent calls in total.
    /// </summary>
    public UnityEngine.UI.Image ccGoldIcon_Image
    {
        get
        {
            if (mGoldIcon_Image == null)
            {
                mGoldIcon_Image = ccGoldIcon.GetComponent<UnityEngine.UI.Image>();
            }
            return mGoldIcon_Image;
        }
    }
    /// <summary>
    /// The crystal entry's name string is passed to the same helper. A null or destroyed result
    /// makes the ! test repeat the search on the next read.
    /// </summary>
    public GameObject ccPlayerResCrystal
    {
        get
        {
            if (!mPlayerResCrystal) { mPlayerResCrystal = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerResCrystal"); }
            return mPlayerResCrystal;
        }
    }
    /// <summary>
    /// Goes through ccPlayerResCrystal, so its first read runs the PlayerResCrystal search. It
    /// throws if that search yields null, since .transform is read without a check.
    /// </summary>
    public Transform ccPlayerResCrystalTransform
    {
        get
        {
            if (!mPlayerResCrystalTransform) { mPlayerResCrystalTransform = ccPlayerResCrystal.transform; }
            return mPlayerResCrystalTransform;
        }
    }
}
