/*
 * Gives GameScene lazily cached access to objects found by name beneath its own GameObject:
 * skill-icon and energy images, several particle effects, two arrow images with labels, skill-pose
 * overlays and battle-progress containers. Each group starts with a GameObject property that calls
 * YHUtils.FindGameObjectByNameInAllChildren on this.gameObject with a fixed child name and stores
 * the result in its cache field. The group's Transform and component properties then read through
 * that GameObject property and cache what they get in their own fields. Nothing runs until a
 * getter is first read, so the name search costs time on first access and no call order is
 * required. A lookup that yields null leaves its field null, so that search or GetComponent call
 * repeats on every later read.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public partial class GameScene : SceneBase
{
    /// <summary>
    /// Searches for the child named "SkillIconImage" only while the cached field is null.
    /// UnityEngine.Object overloads ==, so a destroyed object also compares equal to null and is
    /// searched for again on the next read instead of being returned stale.
    /// </summary>
    public GameObject ccSkillIconImage
    {
		get
		{
			if (mSkillIconImage == null)
			{
				mSkillIconImage = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIconImage");
			}
			// If the search found nothing, null is both stored and returned, so every later read
			// searches again and callers must cope with a null result.
			return mSkillIconImage;
		}
    }
	
    /// <summary>
    /// Goes through ccSkillIconImage rather than the raw field so the name search runs first if it
    /// has not yet happened; if that search returned null, reading .transform on it throws a
    /// NullReferenceException here.
    /// </summary>
    public Transform ccSkillIconImageTransform
    {
		get
		{
			if (mSkillIconImageTransform == null)
			{
				mSkillIconImageTransform = ccSkillIconImage.transform;
			}
			return mSkillIconImageTransform;
		}
    }
	
	/// <summary>
	/// On a UI object this is the same component as ccSkillIconImageTransform, only typed as
	/// RectTransform. GetComponent returns null when the object has no RectTransform, and that null
	/// is queried again on each read.
	/// </summary>
	public RectTransform ccSkillIconImage_RectTransform
	{
		get
		{
			if (mSkillIconImage_RectTransform == null)
			{
				mSkillIconImage_RectTransform = ccSkillIconImage.GetComponent<RectTransform>();
			}
			return mSkillIconImage_RectTransform;
		}
	}
	
	/// <summary>
	/// GetComponent looks only at this exact object, not its children, so a CanvasRenderer placed
	/// on a child is not returned here.
	/// </summary>
	public CanvasRenderer ccSkillIconImage_CanvasRenderer
	{
		get
		{
			if (mSkillIconImage_CanvasRenderer == null)
			{
				mSkillIconImage_CanvasRenderer = ccSkillIconImage.GetComponent<CanvasRenderer>();
			}
			return mSkillIconImage_CanvasRenderer;
		}
	}
	
	
	/// <summary>
	/// Cached Image component of the icon; sprite, color and fill changes made through it apply to
	/// the found object until that object is destroyed and the lookup repeats.
	/// </summary>
	public Image ccSkillIconImage_Image
	{
		get
		{
			if (mSkillIconImage_Image == null)
			{
				mSkillIconImage_Image = ccSkillIconImage.GetComponent<Image>();
			}
			return mSkillIconImage_Image;
		}
	}

    /// <summary>
    /// Same search-and-cache pattern, keyed by the child name "EnergyFront"; every EnergyFront
    /// property below depends on this one for its first lookup.
    /// </summary>
    public GameObject ccEnergyFront
    {
		get
		{
			if (mEnergyFront == null)
			{
				mEnergyFront = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "EnergyFront");
			}
			return mEnergyFront;
		}
    }
	
    /// <summary>
    /// Throws if ccEnergyFront resolved to null, because .transform is read on the returned
    /// reference without a check.
    /// </summary>
    public Transform ccEnergyFrontTransform
    {
		get
		{
			if (mEnergyFrontTransform == null)
			{
				mEnergyFrontTransform = ccEnergyFront.transform;
			}
			return mEnergyFrontTransform;
		}
    }
	
	public RectTransform ccEnergyFront_RectTransform
	{
		get
		{
			if (mEnergyFront_RectTransform == null)
			{
				mEnergyFront_RectTransform = ccEnergyFront.GetComponent<RectTransform>();
			}
			return mEnergyFront_RectTransform;
		}
	}
	
	public CanvasRenderer ccEnergyFront_CanvasRenderer
	{
		get
		{
			if (mEnergyFront_CanvasRenderer == null)
			{
				mEnergyFront_CanvasRenderer = ccEnergyFront.GetComponent<CanvasRenderer>();
			}
			return mEnergyFront_CanvasRenderer;
		}
	}
	
	
	/// <summary>
	/// The Image is cached separately from the GameObject, so once found it is returned directly
	/// and later reads skip both the name search and GetComponent.
	/// </summary>
	public Image ccEnergyFront_Image
	{
		get
		{
			if (mEnergyFront_Image == null)
			{
				mEnergyFront_Image = ccEnergyFront.GetComponent<Image>();
			}
			return mEnergyFront_Image;
		}
	}

    /// <summary>
    /// Same pattern for "SkillIconFront"; its cache field is separate from the SkillIconImage
    /// group, so the two objects are looked up and cached independently even though both are icon
    /// images.
    /// </summary>
    public GameObject ccSkillIconFront
    {
		get
		{
			if (mSkillIconFront == null)
			{
				mSkillIconFront = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillIconFront");
			}
			return mSkillIconFront;
		}
    }
	
    public Transform ccSkillIconFrontTransform
    {
		get
		{
			if (mSkillIconFrontTransform == null)
			{
				mSkillIconFrontTransform = ccSkillIconFront.transform;
			}
			return mSkillIconFrontTransform;
		}
    }
	
	public RectTransform ccSkillIconFront_RectTransform
	{
		get
		{
			if (mSkillIconFront_RectTransform == null)
			{
				mSkillIconFront_RectTransform = ccSkillIconFront.GetComponent<RectTransform>();
			}
			return mSkillIconFront_RectTransform;
		}
	}
	
	public CanvasRenderer ccSkillIconFront_CanvasRenderer
	{
		get
		{
			if (mSkillIconFront_CanvasRenderer == null)
			{
				mSkillIconFront_CanvasRenderer = ccSkillIconFront.GetComponent<CanvasRenderer>();
			}
			return mSkillIconFront_CanvasRenderer;
		}
	}
	
	
	/// <summary>
	/// Returns null, and retries on the next read, when the found object carries no Image
	/// component.
	/// </summary>
	public Image ccSkillIconFront_Image
	{
		get
		{
			if (mSkillIconFront_Image == null)
			{
				mSkillIconFront_Image = ccSkillIconFront.GetComponent<Image>();
			}
			return mSkillIconFront_Image;
		}
	}

    /// <summary>
    /// Starts a particle group: the object named "shinning_KillSkill" is searched for once and then
    /// reused by the RectTransform, ParticleSystem and ParticleSystemRenderer properties that
    /// follow.
    /// </summary>
    public GameObject ccshinning_KillSkill
    {
		get
		{
			if (mshinning_KillSkill == null)
			{
				mshinning_KillSkill = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "shinning_KillSkill");
			}
			return mshinning_KillSkill;
		}
    }
	
    public Transform ccshinning_KillSkillTransform
    {
		get
		{
			if (mshinning_KillSkillTransform == null)
			{
				mshinning_KillSkillTransform = ccshinning_KillSkill.transform;
			}
			return mshinning_KillSkillTransform;
		}
    }
	
	public RectTransform ccshinning_KillSkill_RectTransform
	{
		get
		{
			if (mshinning_KillSkill_RectTransform == null)
			{
				mshinning_KillSkill_RectTransform = ccshinning_KillSkill.GetComponent<RectTransform>();
			}
			return mshinning_KillSkill_RectTransform;
		}
	}
	
	/// <summary>
	/// GetComponent finds a ParticleSystem only on this object itself; systems nested in child
	/// objects are not reached through this property.
	/// </summary>
	public ParticleSystem ccshinning_KillSkill_ParticleSystem
	{
		get
		{
			if (mshinning_KillSkill_ParticleSystem == null)
			{
				mshinning_KillSkill_ParticleSystem = ccshinning_KillSkill.GetComponent<ParticleSystem>();
			}
			return mshinning_KillSkill_ParticleSystem;
		}
	}
	
	/// <summary>
	/// The renderer is a separate component from the ParticleSystem and is cached in its own field,
	/// so each is fetched once on its own first read.
	/// </summary>
	public ParticleSystemRenderer ccshinning_KillSkill_ParticleSystemRenderer
	{
		get
		{
			if (mshinning_KillSkill_ParticleSystemRenderer == null)
			{
				mshinning_KillSkill_ParticleSystemRenderer = ccshinning_KillSkill.GetComponent<ParticleSystemRenderer>();
			}
			return mshinning_KillSkill_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Same pattern for the child named "nuqi"; like the previous particle group it exposes
    /// RectTransform rather than a plain Transform component.
    /// </summary>
    public GameObject ccnuqi
    {
		get
		{
			if (mnuqi == null)
			{
				mnuqi = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "nuqi");
			}
			return mnuqi;
		}
    }
	
    public Transform ccnuqiTransform
    {
		get
		{
			if (mnuqiTransform == null)
			{
				mnuqiTransform = ccnuqi.transform;
			}
			return mnuqiTransform;
		}
    }
	
	public RectTransform ccnuqi_RectTransform
	{
		get
		{
			if (mnuqi_RectTransform == null)
			{
				mnuqi_RectTransform = ccnuqi.GetComponent<RectTransform>();
			}
			return mnuqi_RectTransform;
		}
	}
	
	/// <summary>
	/// Null when the found object has no ParticleSystem; calling Play or Stop on that null result
	/// throws.
	/// </summary>
	public ParticleSystem ccnuqi_ParticleSystem
	{
		get
		{
			if (mnuqi_ParticleSystem == null)
			{
				mnuqi_ParticleSystem = ccnuqi.GetComponent<ParticleSystem>();
			}
			return mnuqi_ParticleSystem;
		}
	}
	
	public ParticleSystemRenderer ccnuqi_ParticleSystemRenderer
	{
		get
		{
			if (mnuqi_ParticleSystemRenderer == null)
			{
				mnuqi_ParticleSystemRenderer = ccnuqi.GetComponent<ParticleSystemRenderer>();
			}
			return mnuqi_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Starts a particle group for "giow05"; unlike the groups above it exposes its component
    /// transform as a plain Transform.
    /// </summary>
    public GameObject ccgiow05
    {
		get
		{
			if (mgiow05 == null)
			{
				mgiow05 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "giow05");
			}
			return mgiow05;
		}
    }
	
    public Transform ccgiow05Transform
    {
		get
		{
			if (mgiow05Transform == null)
			{
				mgiow05Transform = ccgiow05.transform;
			}
			return mgiow05Transform;
		}
    }
	
	/// <summary>
	/// GetComponent&lt;Transform&gt;() returns the same Transform that ccgiow05Transform holds, so
	/// both properties give one object cached in two fields, and a move made through one is seen
	/// through the other.
	/// </summary>
	public Transform ccgiow05_Transform
	{
		get
		{
			if (mgiow05_Transform == null)
			{
				mgiow05_Transform = ccgiow05.GetComponent<Transform>();
			}
			return mgiow05_Transform;
		}
	}
	
	/// <summary>
	/// Cached after the first non-null GetComponent; because the cache check uses Unity's null
	/// semantics, destroying the effect object makes the next read search by name again.
	/// </summary>
	public ParticleSystem ccgiow05_ParticleSystem
	{
		get
		{
			if (mgiow05_ParticleSystem == null)
			{
				mgiow05_ParticleSystem = ccgiow05.GetComponent<ParticleSystem>();
			}
			return mgiow05_ParticleSystem;
		}
	}
	
	public ParticleSystemRenderer ccgiow05_ParticleSystemRenderer
	{
		get
		{
			if (mgiow05_ParticleSystemRenderer == null)
			{
				mgiow05_ParticleSystemRenderer = ccgiow05.GetComponent<ParticleSystemRenderer>();
			}
			return mgiow05_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Same pattern for "giow07"; its fields are independent of the giow05 group, so one group
    /// failing to resolve does not affect the other.
    /// </summary>
    public GameObject ccgiow07
    {
		get
		{
			if (mgiow07 == null)
			{
				mgiow07 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "giow07");
			}
			return mgiow07;
		}
    }
	
    public Transform ccgiow07Transform
    {
		get
		{
			if (mgiow07Transform == null)
			{
				mgiow07Transform = ccgiow07.transform;
			}
			return mgiow07Transform;
		}
    }
	
	/// <summary>
	/// Holds the same Transform object as ccgiow07Transform, reached by GetComponent rather than
	/// the .transform shortcut.
	/// </summary>
	public Transform ccgiow07_Transform
	{
		get
		{
			if (mgiow07_Transform == null)
			{
				mgiow07_Transform = ccgiow07.GetComponent<Transform>();
			}
			return mgiow07_Transform;
		}
	}
	
	public ParticleSystem ccgiow07_ParticleSystem
	{
		get
		{
			if (mgiow07_ParticleSystem == null)
			{
				mgiow07_ParticleSystem = ccgiow07.GetComponent<ParticleSystem>();
			}
			return mgiow07_ParticleSystem;
		}
	}
	
	public ParticleSystemRenderer ccgiow07_ParticleSystemRenderer
	{
		get
		{
			if (mgiow07_ParticleSystemRenderer == null)
			{
				mgiow07_ParticleSystemRenderer = ccgiow07.GetComponent<ParticleSystemRenderer>();
			}
			return mgiow07_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Same pattern for "shandian01"; its Transform, component Transform and particle properties
    /// all resolve through this getter.
    /// </summary>
    public GameObject ccshandian01
    {
		get
		{
			if (mshandian01 == null)
			{
				mshandian01 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "shandian01");
			}
			return mshandian01;
		}
    }
	
    public Transform ccshandian01Transform
    {
		get
		{
			if (mshandian01Transform == null)
			{
				mshandian01Transform = ccshandian01.transform;
			}
			return mshandian01Transform;
		}
    }
	
	/// <summary>
	/// Returns the same Transform as ccshandian01Transform, cached in a second field.
	/// </summary>
	public Transform ccshandian01_Transform
	{
		get
		{
			if (mshandian01_Transform == null)
			{
				mshandian01_Transform = ccshandian01.GetComponent<Transform>();
			}
			return mshandian01_Transform;
		}
	}
	
	public ParticleSystem ccshandian01_ParticleSystem
	{
		get
		{
			if (mshandian01_ParticleSystem == null)
			{
				mshandian01_ParticleSystem = ccshandian01.GetComponent<ParticleSystem>();
			}
			return mshandian01_ParticleSystem;
		}
	}
	
	public ParticleSystemRenderer ccshandian01_ParticleSystemRenderer
	{
		get
		{
			if (mshandian01_ParticleSystemRenderer == null)
			{
				mshandian01_ParticleSystemRenderer = ccshandian01.GetComponent<ParticleSystemRenderer>();
			}
			return mshandian01_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Same pattern for "shandian02", searched and cached separately from "shandian01".
    /// </summary>
    public GameObject ccshandian02
    {
		get
		{
			if (mshandian02 == null)
			{
				mshandian02 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "shandian02");
			}
			return mshandian02;
		}
    }
	
    public Transform ccshandian02Transform
    {
		get
		{
			if (mshandian02Transform == null)
			{
				mshandian02Transform = ccshandian02.transform;
			}
			return mshandian02Transform;
		}
    }
	
	/// <summary>
	/// Returns the same Transform as ccshandian02Transform, cached in a second field.
	/// </summary>
	public Transform ccshandian02_Transform
	{
		get
		{
			if (mshandian02_Transform == null)
			{
				mshandian02_Transform = ccshandian02.GetComponent<Transform>();
			}
			return mshandian02_Transform;
		}
	}
	
	public ParticleSystem ccshandian02_ParticleSystem
	{
		get
		{
			if (mshandian02_ParticleSystem == null)
			{
				mshandian02_ParticleSystem = ccshandian02.GetComponent<ParticleSystem>();
			}
			return mshandian02_ParticleSystem;
		}
	}
	
	public ParticleSystemRenderer ccshandian02_ParticleSystemRenderer
	{
		get
		{
			if (mshandian02_ParticleSystemRenderer == null)
			{
				mshandian02_ParticleSystemRenderer = ccshandian02.GetComponent<ParticleSystemRenderer>();
			}
			return mshandian02_ParticleSystemRenderer;
		}
	}

    /// <summary>
    /// Starts the group for "ImageArrow3", which adds a CanvasRenderer and an Image to the usual
    /// GameObject and transform accessors.
    /// </summary>
    public GameObject ccImageArrow3
    {
		get
		{
			if (mImageArrow3 == null)
			{
				mImageArrow3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ImageArrow3");
			}
			return mImageArrow3;
		}
    }
	
    public Transform ccImageArrow3Transform
    {
		get
		{
			if (mImageArrow3Transform == null)
			{
				mImageArrow3Transform = ccImageArrow3.transform;
			}
			return mImageArrow3Transform;
		}
    }
	
	public RectTransform ccImageArrow3_RectTransform
	{
		get
		{
			if (mImageArrow3_RectTransform == null)
			{
				mImageArrow3_RectTransform = ccImageArrow3.GetComponent<RectTransform>();
			}
			return mImageArrow3_RectTransform;
		}
	}
	
	public CanvasRenderer ccImageArrow3_CanvasRenderer
	{
		get
		{
			if (mImageArrow3_CanvasRenderer == null)
			{
				mImageArrow3_CanvasRenderer = ccImageArrow3.GetComponent<CanvasRenderer>();
			}
			return mImageArrow3_CanvasRenderer;
		}
	}
	
	
	public Image ccImageArrow3_Image
	{
		get
		{
			if (mImageArrow3_Image == null)
			{
				mImageArrow3_Image = ccImageArrow3.GetComponent<Image>();
			}
			return mImageArrow3_Image;
		}
	}

    /// <summary>
    /// "Arrow3Point" has only GameObject, Transform and RectTransform accessors, so it can be used
    /// for placement but exposes no renderer or Image.
    /// </summary>
    public GameObject ccArrow3Point
    {
		get
		{
			if (mArrow3Point == null)
			{
				mArrow3Point = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Arrow3Point");
			}
			return mArrow3Point;
		}
    }
	
    public Transform ccArrow3PointTransform
    {
		get
		{
			if (mArrow3PointTransform == null)
			{
				mArrow3PointTransform = ccArrow3Point.transform;
			}
			return mArrow3PointTransform;
		}
    }
	
	public RectTransform ccArrow3Point_RectTransform
	{
		get
		{
			if (mArrow3Point_RectTransform == null)
			{
				mArrow3Point_RectTransform = ccArrow3Point.GetComponent<RectTransform>();
			}
			return mArrow3Point_RectTransform;
		}
	}

    /// <summary>
    /// Group for "TextArrow3"; besides the transforms it exposes a Text and an Outline component
    /// from the same object.
    /// </summary>
    public GameObject ccTextArrow3
    {
		get
		{
			if (mTextArrow3 == null)
			{
				mTextArrow3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextArrow3");
			}
			return mTextArrow3;
		}
    }
	
    public Transform ccTextArrow3Transform
    {
		get
		{
			if (mTextArrow3Transform == null)
			{
				mTextArrow3Transform = ccTextArrow3.transform;
			}
			return mTextArrow3Transform;
		}
    }
	
	public RectTransform ccTextArrow3_RectTransform
	{
		get
		{
			if (mTextArrow3_RectTransform == null)
			{
				mTextArrow3_RectTransform = ccTextArrow3.GetComponent<RectTransform>();
			}
			return mTextArrow3_RectTransform;
		}
	}
	
	public CanvasRenderer ccTextArrow3_CanvasRenderer
	{
		get
		{
			if (mTextArrow3_CanvasRenderer == null)
			{
				mTextArrow3_CanvasRenderer = ccTextArrow3.GetComponent<CanvasRenderer>();
			}
			return mTextArrow3_CanvasRenderer;
		}
	}
	
	
	/// <summary>
	/// Assigning text through this Text component changes the label on the found object; a null
	/// result, when no Text is present, throws on member access.
	/// </summary>
	public Text ccTextArrow3_Text
	{
		get
		{
			if (mTextArrow3_Text == null)
			{
				mTextArrow3_Text = ccTextArrow3.GetComponent<Text>();
			}
			return mTextArrow3_Text;
		}
	}

	
	/// <summary>
	/// Outline is a separate UI effect component; when the object has none this returns null and
	/// GetComponent is called again on each read.
	/// </summary>
	public Outline ccTextArrow3_Outline
	{
		get
		{
			if (mTextArrow3_Outline == null)
			{
				mTextArrow3_Outline = ccTextArrow3.GetComponent<Outline>();
			}
			return mTextArrow3_Outline;
		}
	}

    /// <summary>
    /// Group for "ImageArrow4"; unlike the ImageArrow3 group it also exposes a Button.
    /// </summary>
    public GameObject ccImageArrow4
    {
		get
		{
			if (mImageArrow4 == null)
			{
				mImageArrow4 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ImageArrow4");
			}
			return mImageArrow4;
		}
    }
	
    public Transform ccImageArrow4Transform
    {
		get
		{
			if (mImageArrow4Transform == null)
			{
				mImageArrow4Transform = ccImageArrow4.transform;
			}
			return mImageArrow4Transform;
		}
    }
	
	public RectTransform ccImageArrow4_RectTransform
	{
		get
		{
			if (mImageArrow4_RectTransform == null)
			{
				mImageArrow4_RectTransform = ccImageArrow4.GetComponent<RectTransform>();
			}
			return mImageArrow4_RectTransform;
		}
	}
	
	public CanvasRenderer ccImageArrow4_CanvasRenderer
	{
		get
		{
			if (mImageArrow4_CanvasRenderer == null)
			{
				mImageArrow4_CanvasRenderer = ccImageArrow4.GetComponent<CanvasRenderer>();
			}
			return mImageArrow4_CanvasRenderer;
		}
	}
	
	
	public Image ccImageArrow4_Image
	{
		get
		{
			if (mImageArrow4_Image == null)
			{
				mImageArrow4_Image = ccImageArrow4.GetComponent<Image>();
			}
			return mImageArrow4_Image;
		}
	}
	
	
	/// <summary>
	/// Listeners added to this cached Button stay on that component; if the object is destroyed,
	/// the next read finds a new object by name and its Button carries none of them.
	/// </summary>
	public Button ccImageArrow4_Button
	{
		get
		{
			if (mImageArrow4_Button == null)
			{
				mImageArrow4_Button = ccImageArrow4.GetComponent<Button>();
			}
			return mImageArrow4_Button;
		}
	}

    /// <summary>
    /// Group for "TextArrow4", structured like the TextArrow3 group with Text and Outline
    /// accessors.
    /// </summary>
    public GameObject ccTextArrow4
    {
		get
		{
			if (mTextArrow4 == null)
			{
				mTextArrow4 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "TextArrow4");
			}
			return mTextArrow4;
		}
    }
	
    public Transform ccTextArrow4Transform
    {
		get
		{
			if (mTextArrow4Transform == null)
			{
				mTextArrow4Transform = ccTextArrow4.transform;
			}
			return mTextArrow4Transform;
		}
    }
	
	public RectTransform ccTextArrow4_RectTransform
	{
		get
		{
			if (mTextArrow4_RectTransform == null)
			{
				mTextArrow4_RectTransform = ccTextArrow4.GetComponent<RectTransform>();
			}
			return mTextArrow4_RectTransform;
		}
	}
	
	public CanvasRenderer ccTextArrow4_CanvasRenderer
	{
		get
		{
			if (mTextArrow4_CanvasRenderer == null)
			{
				mTextArrow4_CanvasRenderer = ccTextArrow4.GetComponent<CanvasRenderer>();
			}
			return mTextArrow4_CanvasRenderer;
		}
	}
	
	
	public Text ccTextArrow4_Text
	{
		get
		{
			if (mTextArrow4_Text == null)
			{
				mTextArrow4_Text = ccTextArrow4.GetComponent<Text>();
			}
			return mTextArrow4_Text;
		}
	}

	
	/// <summary>
	/// Returns null, re-queried on each read, when the object has no Outline component.
	/// </summary>
	public Outline ccTextArrow4_Outline
	{
		get
		{
			if (mTextArrow4_Outline == null)
			{
				mTextArrow4_Outline = ccTextArrow4.GetComponent<Outline>();
			}
			return mTextArrow4_Outline;
		}
	}

    /// <summary>
    /// Group for "SkillPoseBg", exposing its transforms, CanvasRenderer and Image.
    /// </summary>
    public GameObject ccSkillPoseBg
    {
		get
		{
			if (mSkillPoseBg == null)
			{
				mSkillPoseBg = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillPoseBg");
			}
			return mSkillPoseBg;
		}
    }
	
    public Transform ccSkillPoseBgTransform
    {
		get
		{
			if (mSkillPoseBgTransform == null)
			{
				mSkillPoseBgTransform = ccSkillPoseBg.transform;
			}
			return mSkillPoseBgTransform;
		}
    }
	
	public RectTransform ccSkillPoseBg_RectTransform
	{
		get
		{
			if (mSkillPoseBg_RectTransform == null)
			{
				mSkillPoseBg_RectTransform = ccSkillPoseBg.GetComponent<RectTransform>();
			}
			return mSkillPoseBg_RectTransform;
		}
	}
	
	public CanvasRenderer ccSkillPoseBg_CanvasRenderer
	{
		get
		{
			if (mSkillPoseBg_CanvasRenderer == null)
			{
				mSkillPoseBg_CanvasRenderer = ccSkillPoseBg.GetComponent<CanvasRenderer>();
			}
			return mSkillPoseBg_CanvasRenderer;
		}
	}
	
	
	public Image ccSkillPoseBg_Image
	{
		get
		{
			if (mSkillPoseBg_Image == null)
			{
				mSkillPoseBg_Image = ccSkillPoseBg.GetComponent<Image>();
			}
			return mSkillPoseBg_Image;
		}
	}

    /// <summary>
    /// Group for "SkillPoseBlack"; besides the usual UI accessors it exposes an Animation
    /// component.
    /// </summary>
    public GameObject ccSkillPoseBlack
    {
		get
		{
			if (mSkillPoseBlack == null)
			{
				mSkillPoseBlack = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillPoseBlack");
			}
			return mSkillPoseBlack;
		}
    }
	
    public Transform ccSkillPoseBlackTransform
    {
		get
		{
			if (mSkillPoseBlackTransform == null)
			{
				mSkillPoseBlackTransform = ccSkillPoseBlack.transform;
			}
			return mSkillPoseBlackTransform;
		}
    }
	
	public RectTransform ccSkillPoseBlack_RectTransform
	{
		get
		{
			if (mSkillPoseBlack_RectTransform == null)
			{
				mSkillPoseBlack_RectTransform = ccSkillPoseBlack.GetComponent<RectTransform>();
			}
			return mSkillPoseBlack_RectTransform;
		}
	}
	
	public CanvasRenderer ccSkillPoseBlack_CanvasRenderer
	{
		get
		{
			if (mSkillPoseBlack_CanvasRenderer == null)
			{
				mSkillPoseBlack_CanvasRenderer = ccSkillPoseBlack.GetComponent<CanvasRenderer>();
			}
			return mSkillPoseBlack_CanvasRenderer;
		}
	}
	
	
	public Image ccSkillPoseBlack_Image
	{
		get
		{
			if (mSkillPoseBlack_Image == null)
			{
				mSkillPoseBlack_Image = ccSkillPoseBlack.GetComponent<Image>();
			}
			return mSkillPoseBlack_Image;
		}
	}
	
	
	/// <summary>
	/// The legacy Animation component is fetched like the others; if the object has none, the
	/// result is null and calling Play on it throws.
	/// </summary>
	public Animation ccSkillPoseBlack_Animation
	{
		get
		{
			if (mSkillPoseBlack_Animation == null)
			{
				mSkillPoseBlack_Animation = ccSkillPoseBlack.GetComponent<Animation>();
			}
			return mSkillPoseBlack_Animation;
		}
	}

    /// <summary>
    /// Group for "SkillPose", exposing its transforms, CanvasRenderer and Image.
    /// </summary>
    public GameObject ccSkillPose
    {
		get
		{
			if (mSkillPose == null)
			{
				mSkillPose = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "SkillPose");
			}
			return mSkillPose;
		}
    }
	
    public Transform ccSkillPoseTransform
    {
		get
		{
			if (mSkillPoseTransform == null)
			{
				mSkillPoseTransform = ccSkillPose.transform;
			}
			return mSkillPoseTransform;
		}
    }
	
	public RectTransform ccSkillPose_RectTransform
	{
		get
		{
			if (mSkillPose_RectTransform == null)
			{
				mSkillPose_RectTransform = ccSkillPose.GetComponent<RectTransform>();
			}
			return mSkillPose_RectTransform;
		}
	}
	
	public CanvasRenderer ccSkillPose_CanvasRenderer
	{
		get
		{
			if (mSkillPose_CanvasRenderer == null)
			{
				mSkillPose_CanvasRenderer = ccSkillPose.GetComponent<CanvasRenderer>();
			}
			return mSkillPose_CanvasRenderer;
		}
	}
	
	
	public Image ccSkillPose_Image
	{
		get
		{
			if (mSkillPose_Image == null)
			{
				mSkillPose_Image = ccSkillPose.GetComponent<Image>();
			}
			return mSkillPose_Image;
		}
	}

    /// <summary>
    /// "BattleProgress" has only GameObject, Transform and RectTransform accessors, so it serves as
    /// a container or position target rather than a drawn element.
    /// </summary>
    public GameObject ccBattleProgress
    {
		get
		{
			if (mBattleProgress == null)
			{
				mBattleProgress = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BattleProgress");
			}
			return mBattleProgress;
		}
    }
	
    public Transform ccBattleProgressTransform
    {
		get
		{
			if (mBattleProgressTransform == null)
			{
				mBattleProgressTransform = ccBattleProgress.transform;
			}
			return mBattleProgressTransform;
		}
    }
	
	public RectTransform ccBattleProgress_RectTransform
	{
		get
		{
			if (mBattleProgress_RectTransform == null)
			{
				mBattleProgress_RectTransform = ccBattleProgress.GetComponent<RectTransform>();
			}
			return mBattleProgress_RectTransform;
		}
	}

    /// <summary>
    /// Same container-only pattern for the child named "Trans", searched beneath this scene's
    /// GameObject like every other group.
    /// </summary>
    public GameObject ccTrans
    {
		get
		{
			if (mTrans == null)
			{
				mTrans = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Trans");
			}
			return mTrans;
		}
    }
	
    public Transform ccTransTransform
    {
		get
		{
			if (mTransTransform == null)
			{
				mTransTransform = ccTrans.transform;
			}
			return mTransTransform;
		}
    }
	
	public RectTransform ccTrans_RectTransform
	{
		get
		{
			if (mTrans_RectTransform == null)
			{
				mTrans_RectTransform = ccTrans.GetComponent<RectTransform>();
			}
			return mTrans_RectTransform;
		}
	}

    /// <summary>
    /// Same container-only pattern for "BattleProgressGroup", cached independently of
    /// "BattleProgress".
    /// </summary>
    public GameObject ccBattleProgressGroup
    {
		get
		{
			if (mBattleProgressGroup == null)
			{
				mBattleProgressGroup = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "BattleProgressGroup");
			}
			return mBattleProgressGroup;
		}
    }
	
    public Transform ccBattleProgressGroupTransform
    {
		get
		{
			if (mBattleProgressGroupTransform == null)
			{
				mBattleProgressGroupTransform = ccBattleProgressGroup.transform;
			}
			return mBattleProgressGroupTransform;
		}
    }
	
	/// <summary>
	/// Returns the same object as ccBattleProgressGroupTransform, typed as RectTransform; null when
	/// the object has no RectTransform, and looked up again on each read.
	/// </summary>
	public RectTransform ccBattleProgressGroup_RectTransform
	{
		get
		{
			if (mBattleProgressGroup_RectTransform == null)
			{
				mBattleProgressGroup_RectTransform = ccBattleProgressGroup.GetComponent<RectTransform>();
			}
			return mBattleProgressGroup_RectTransform;
		}
	}
}
