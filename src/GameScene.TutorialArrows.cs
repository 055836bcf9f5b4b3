partial class GameScene
{
	/// <summary>
	/// Returns the Image on the ccImageArrow1 object. It is fetched with GetComponent on first
	/// access and kept in mImageArrow1_Image, so later reads skip the component search.
	/// </summary>
	public UnityEngine.UI.Image ccImageArrow1_Image
	{
		get
		{
			// UnityEngine.Object overloads ==, so a destroyed Image also compares equal to null
			// here and causes a fresh GetComponent on the same object.
			if (mImageArrow1_Image == null)
			{
			// GetComponent returns null when no Image is attached. The field then stays null, so
			// each later read repeats the lookup instead of remembering the miss.
			mImageArrow1_Image = ccImageArrow1.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow1_Image;
		}
	}
	/// <summary>
	/// Returns the Button on the same ccImageArrow1 object. It has its own cache field, so reading
	/// the Image property does not fill this one, and each property pays its own first lookup.
	/// </summary>
	public UnityEngine.UI.Button ccImageArrow1_Button
	{
		get
		{
			if (mImageArrow1_Button == null)
			{
			mImageArrow1_Button = ccImageArrow1.GetComponent<UnityEngine.UI.Button>();
			}
			return mImageArrow1_Button;
		}
	}
	/// <summary>
	/// On first read, finds the child named "ImageArrow" under this scene's gameObject and caches
	/// it. The Transform and component properties for ImageArrow below all resolve through this
	/// getter.
	/// </summary>
	public UnityEngine.GameObject ccImageArrow
	{
		get
		{
			// The ! test uses UnityEngine.Object's bool conversion, which is false for both null
			// and destroyed objects. A destroyed arrow is therefore searched for again rather than
			// returned.
			if (!mImageArrow)
			{
			// The result is only replaced when it becomes falsy. If another object with this name
			// appears while the cached one is still alive, the old one keeps being returned.
			mImageArrow = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageArrow");
			}
			return mImageArrow;
		}
	}
	/// <summary>
	/// Caches the Transform of ccImageArrow. The first read goes through ccImageArrow, so it may
	/// also run the name search.
	/// </summary>
	public UnityEngine.Transform ccImageArrowTransform
	{
		get
		{
			if (!mImageArrowTransform)
			{
			// ccImageArrow must have resolved to a live object. Reading .transform on a null or
			// destroyed GameObject throws an exception; it does not return null.
			mImageArrowTransform = ccImageArrow.transform;
			}
			return mImageArrowTransform;
		}
	}
	/// <summary>
	/// When the object is a UI element, this RectTransform is the same component that
	/// ccImageArrowTransform returns. It is held in a separate field, so either property can be
	/// read first.
	/// </summary>
	public UnityEngine.RectTransform ccImageArrow_RectTransform
	{
		get
		{
			if (mImageArrow_RectTransform == null)
			{
			// If the object carries a plain Transform instead, GetComponent returns null. Nothing
			// is cached, and the lookup repeats on every read.
			mImageArrow_RectTransform = ccImageArrow.GetComponent<UnityEngine.RectTransform>();
			}
			return mImageArrow_RectTransform;
		}
	}
	/// <summary>
	/// Caches the CanvasRenderer on ccImageArrow. As with every component getter here, the first
	/// read can trigger both the name search and the component search.
	/// </summary>
	public UnityEngine.CanvasRenderer ccImageArrow_CanvasRenderer
	{
		get
		{
			if (mImageArrow_CanvasRenderer == null)
			{
			mImageArrow_CanvasRenderer = ccImageArrow.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImageArrow_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImageArrow_Image
	{
		get
		{
			if (mImageArrow_Image == null)
			{
			// The Image is looked up only on the object returned by ccImageArrow, not on its
			// children.
			mImageArrow_Image = ccImageArrow.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow_Image;
		}
	}
	/// <summary>
	/// Finds and caches the child named "ImageArrow_1". This is a different name from "ImageArrow"
	/// and "ImageArrow1", and each has its own cache.
	/// </summary>
	public UnityEngine.GameObject ccImageArrow_1
	{
		get
		{
			// The check repeats on every read, so once the object is destroyed, the next access
			// searches the hierarchy again.
			if (!mImageArrow_1)
			{
			mImageArrow_1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageArrow_1");
			}
			return mImageArrow_1;
		}
	}
	public UnityEngine.Transform ccImageArrow_1Transform
	{
		get
		{
			if (!mImageArrow_1Transform)
			{
			// The Transform cache is separate from the GameObject cache, but a destroyed Transform
			// also tests false here. After the arrow is rebuilt, this property follows the new
			// object.
			mImageArrow_1Transform = ccImageArrow_1.transform;
			}
			return mImageArrow_1Transform;
		}
	}
	public UnityEngine.RectTransform ccImageArrow_1_RectTransform
	{
		get
		{
			if (mImageArrow_1_RectTransform == null)
			{
			// Returns null when ccImageArrow_1 has no RectTransform, and then nothing is stored.
			mImageArrow_1_RectTransform = ccImageArrow_1.GetComponent<UnityEngine.RectTransform>();
			}
			return mImageArrow_1_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccImageArrow_1_CanvasRenderer
	{
		get
		{
			if (mImageArrow_1_CanvasRenderer == null)
			{
			mImageArrow_1_CanvasRenderer = ccImageArrow_1.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImageArrow_1_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImageArrow_1_Image
	{
		get
		{
			if (mImageArrow_1_Image == null)
			{
			mImageArrow_1_Image = ccImageArrow_1.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow_1_Image;
		}
	}
	/// <summary>
	/// Caches the Animator on ccImageArrow_1. This object carries an Animator, unlike the plain
	/// ImageArrow object above.
	/// </summary>
	public UnityEngine.Animator ccImageArrow_1_Animator
	{
		get
		{
			if (mImageArrow_1_Animator == null)
			{
			// GetComponent finds the first Animator on the object itself and ignores Animators on
			// its children.
			mImageArrow_1_Animator = ccImageArrow_1.GetComponent<UnityEngine.Animator>();
			}
			return mImageArrow_1_Animator;
		}
	}
	/// <summary>
	/// Finds and caches the child named "TextArrow1". Its Text and Outline properties below read
	/// their components from this object.
	/// </summary>
	public UnityEngine.GameObject ccTextArrow1
	{
		get
		{
			if (!mTextArrow1)
			{
			mTextArrow1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "TextArrow1");
			}
			return mTextArrow1;
		}
	}
	public UnityEngine.Transform ccTextArrow1Transform
	{
		get
		{
			if (!mTextArrow1Transform)
			{
			// Throws if no object named "TextArrow1" exists under this scene's gameObject, because
			// ccTextArrow1 then yields nothing to read .transform from.
			mTextArrow1Transform = ccTextArrow1.transform;
			}
			return mTextArrow1Transform;
		}
	}
	public UnityEngine.RectTransform ccTextArrow1_RectTransform
	{
		get
		{
			if (mTextArrow1_RectTransform == null)
			{
			mTextArrow1_RectTransform = ccTextArrow1.GetComponent<UnityEngine.RectTransform>();
			}
			return mTextArrow1_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccTextArrow1_CanvasRenderer
	{
		get
		{
			if (mTextArrow1_CanvasRenderer == null)
			{
			mTextArrow1_CanvasRenderer = ccTextArrow1.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mTextArrow1_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the UI Text component on ccTextArrow1. Code that changes the label goes through this
	/// property, which looks the component up once and reuses it.
	/// </summary>
	public UnityEngine.UI.Text ccTextArrow1_Text
	{
		get
		{
			if (mTextArrow1_Text == null)
			{
			mTextArrow1_Text = ccTextArrow1.GetComponent<UnityEngine.UI.Text>();
			}
			return mTextArrow1_Text;
		}
	}
	/// <summary>
	/// Caches the Outline effect on ccTextArrow1. GetComponent returns the first Outline if more
	/// than one is attached.
	/// </summary>
	public UnityEngine.UI.Outline ccTextArrow1_Outline
	{
		get
		{
			if (mTextArrow1_Outline == null)
			{
			mTextArrow1_Outline = ccTextArrow1.GetComponent<UnityEngine.UI.Outline>();
			}
			return mTextArrow1_Outline;
		}
	}
	/// <summary>
	/// Finds and caches the object named "FingerPoint". Only its Transform and RectTransform are
	/// exposed; no renderer or graphic is read from it.
	/// </summary>
	public UnityEngine.GameObject ccFingerPoint
	{
		get
		{
			if (!mFingerPoint)
			{
			mFingerPoint = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "FingerPoint");
			}
			return mFingerPoint;
		}
	}
	public UnityEngine.Transform ccFingerPointTransform
	{
		get
		{
			if (!mFingerPointTransform)
			{
			mFingerPointTransform = ccFingerPoint.transform;
			}
			return mFingerPointTransform;
		}
	}
	public UnityEngine.RectTransform ccFingerPoint_RectTransform
	{
		get
		{
			if (mFingerPoint_RectTransform == null)
			{
			// Both the RectTransform and Transform properties resolve ccFingerPoint first, so they
			// work in either order.
			mFingerPoint_RectTransform = ccFingerPoint.GetComponent<UnityEngine.RectTransform>();
			}
			return mFingerPoint_RectTransform;
		}
	}
	/// <summary>
	/// Finds and caches the object named "Finger". The exact-name lookup is separate from the
	/// "FingerPoint" and "FingerDown" lookups, each with its own field.
	/// </summary>
	public UnityEngine.GameObject ccFinger
	{
		get
		{
			if (!mFinger)
			{
			mFinger = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Finger");
			}
			return mFinger;
		}
	}
	public UnityEngine.Transform ccFingerTransform
	{
		get
		{
			if (!mFingerTransform)
			{
			// The cached Transform belongs to whatever object ccFinger returned when this line
			// ran, and is refreshed only after that Transform is destroyed.
			mFingerTransform = ccFinger.transform;
			}
			return mFingerTransform;
		}
	}
	public UnityEngine.RectTransform ccFinger_RectTransform
	{
		get
		{
			if (mFinger_RectTransform == null)
			{
			mFinger_RectTransform = ccFinger.GetComponent<UnityEngine.RectTransform>();
			}
			return mFinger_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccFinger_CanvasRenderer
	{
		get
		{
			if (mFinger_CanvasRenderer == null)
			{
			mFinger_CanvasRenderer = ccFinger.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mFinger_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ccFinger. It is null when the object has no Image, and the lookup then
	/// repeats on each read.
	/// </summary>
	public UnityEngine.UI.Image ccFinger_Image
	{
		get
		{
			if (mFinger_Image == null)
			{
			mFinger_Image = ccFinger.GetComponent<UnityEngine.UI.Image>();
			}
			return mFinger_Image;
		}
	}
	/// <summary>
	/// Caches the Animator on ccFinger, one of three objects in this scene whose Animator is
	/// exposed.
	/// </summary>
	public UnityEngine.Animator ccFinger_Animator
	{
		get
		{
			if (mFinger_Animator == null)
			{
			mFinger_Animator = ccFinger.GetComponent<UnityEngine.Animator>();
			}
			return mFinger_Animator;
		}
	}
	/// <summary>
	/// Finds and caches the object named "ImageArrow2". Besides the usual UI components, it exposes
	/// a UGUIEvent component.
	/// </summary>
	public UnityEngine.GameObject ccImageArrow2
	{
		get
		{
			if (!mImageArrow2)
			{
			mImageArrow2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageArrow2");
			}
			return mImageArrow2;
		}
	}
	public UnityEngine.Transform ccImageArrow2Transform
	{
		get
		{
			if (!mImageArrow2Transform)
			{
			// Requires ccImageArrow2 to be found. A missing object throws here instead of
			// returning null.
			mImageArrow2Transform = ccImageArrow2.transform;
			}
			return mImageArrow2Transform;
		}
	}
	public UnityEngine.RectTransform ccImageArrow2_RectTransform
	{
		get
		{
			if (mImageArrow2_RectTransform == null)
			{
			mImageArrow2_RectTransform = ccImageArrow2.GetComponent<UnityEngine.RectTransform>();
			}
			return mImageArrow2_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccImageArrow2_CanvasRenderer
	{
		get
		{
			if (mImageArrow2_CanvasRenderer == null)
			{
			mImageArrow2_CanvasRenderer = ccImageArrow2.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImageArrow2_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImageArrow2_Image
	{
		get
		{
			if (mImageArrow2_Image == null)
			{
			mImageArrow2_Image = ccImageArrow2.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow2_Image;
		}
	}
	/// <summary>
	/// Caches the UGUIEvent component attached to ccImageArrow2. As with the other getters, a
	/// missing component leaves the field null and causes a new lookup on the next read.
	/// </summary>
	public UGUIEvent ccImageArrow2_UGUIEvent
	{
		get
		{
			if (mImageArrow2_UGUIEvent == null)
			{
			mImageArrow2_UGUIEvent = ccImageArrow2.GetComponent<UGUIEvent>();
			}
			return mImageArrow2_UGUIEvent;
		}
	}
	/// <summary>
	/// Finds and caches the object named "Image1" under this scene's gameObject.
	/// </summary>
	public UnityEngine.GameObject ccImage1
	{
		get
		{
			if (!mImage1)
			{
			mImage1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Image1");
			}
			return mImage1;
		}
	}
	public UnityEngine.Transform ccImage1Transform
	{
		get
		{
			if (!mImage1Transform)
			{
			mImage1Transform = ccImage1.transform;
			}
			return mImage1Transform;
		}
	}
	public UnityEngine.RectTransform ccImage1_RectTransform
	{
		get
		{
			if (mImage1_RectTransform == null)
			{
			// This RectTransform and ccImage1Transform each hold their own reference, even when
			// both refer to the same component.
			mImage1_RectTransform = ccImage1.GetComponent<UnityEngine.RectTransform>();
			}
			return mImage1_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccImage1_CanvasRenderer
	{
		get
		{
			if (mImage1_CanvasRenderer == null)
			{
			mImage1_CanvasRenderer = ccImage1.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImage1_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImage1_Image
	{
		get
		{
			if (mImage1_Image == null)
			{
			mImage1_Image = ccImage1.GetComponent<UnityEngine.UI.Image>();
			}
			return mImage1_Image;
		}
	}
	/// <summary>
	/// Finds and caches the object named "TextArrow2". The text and outline properties for this
	/// label read from it.
	/// </summary>
	public UnityEngine.GameObject ccTextArrow2
	{
		get
		{
			if (!mTextArrow2)
			{
			mTextArrow2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "TextArrow2");
			}
			return mTextArrow2;
		}
	}
	public UnityEngine.Transform ccTextArrow2Transform
	{
		get
		{
			if (!mTextArrow2Transform)
			{
			mTextArrow2Transform = ccTextArrow2.transform;
			}
			return mTextArrow2Transform;
		}
	}
	public UnityEngine.RectTransform ccTextArrow2_RectTransform
	{
		get
		{
			if (mTextArrow2_RectTransform == null)
			{
			mTextArrow2_RectTransform = ccTextArrow2.GetComponent<UnityEngine.RectTransform>();
			}
			return mTextArrow2_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccTextArrow2_CanvasRenderer
	{
		get
		{
			if (mTextArrow2_CanvasRenderer == null)
			{
			mTextArrow2_CanvasRenderer = ccTextArrow2.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mTextArrow2_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ccTextArrow2. Each text label in this scene has a separate cache, so
	/// reading one does not load another.
	/// </summary>
	public UnityEngine.UI.Text ccTextArrow2_Text
	{
		get
		{
			if (mTextArrow2_Text == null)
			{
			mTextArrow2_Text = ccTextArrow2.GetComponent<UnityEngine.UI.Text>();
			}
			return mTextArrow2_Text;
		}
	}
	public UnityEngine.UI.Outline ccTextArrow2_Outline
	{
		get
		{
			if (mTextArrow2_Outline == null)
			{
			mTextArrow2_Outline = ccTextArrow2.GetComponent<UnityEngine.UI.Outline>();
			}
			return mTextArrow2_Outline;
		}
	}
	/// <summary>
	/// Finds and caches the object named "FingerDown". Like Finger and ImageArrow_1, it exposes an
	/// Animator.
	/// </summary>
	public UnityEngine.GameObject ccFingerDown
	{
		get
		{
			if (!mFingerDown)
			{
			mFingerDown = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "FingerDown");
			}
			return mFingerDown;
		}
	}
	public UnityEngine.Transform ccFingerDownTransform
	{
		get
		{
			if (!mFingerDownTransform)
			{
			// A destroyed FingerDown tests false here. The property then rereads the transform
			// from ccFingerDown, which may run a new name search.
			mFingerDownTransform = ccFingerDown.transform;
			}
			return mFingerDownTransform;
		}
	}
	public UnityEngine.RectTransform ccFingerDown_RectTransform
	{
		get
		{
			if (mFingerDown_RectTransform == null)
			{
			mFingerDown_RectTransform = ccFingerDown.GetComponent<UnityEngine.RectTransform>();
			}
			return mFingerDown_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccFingerDown_CanvasRenderer
	{
		get
		{
			if (mFingerDown_CanvasRenderer == null)
			{
			mFingerDown_CanvasRenderer = ccFingerDown.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mFingerDown_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccFingerDown_Image
	{
		get
		{
			if (mFingerDown_Image == null)
			{
			mFingerDown_Image = ccFingerDown.GetComponent<UnityEngine.UI.Image>();
			}
			return mFingerDown_Image;
		}
	}
	/// <summary>
	/// Caches the Animator on ccFingerDown. It is null if the object has no Animator.
	/// </summary>
	public UnityEngine.Animator ccFingerDown_Animator
	{
		get
		{
			if (mFingerDown_Animator == null)
			{
			mFingerDown_Animator = ccFingerDown.GetComponent<UnityEngine.Animator>();
			}
			return mFingerDown_Animator;
		}
	}
	/// <summary>
	/// Finds and caches the object named "ImageArrow6". Like ImageArrow2, it exposes a UGUIEvent
	/// component.
	/// </summary>
	public UnityEngine.GameObject ccImageArrow6
	{
		get
		{
			if (!mImageArrow6)
			{
			mImageArrow6 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageArrow6");
			}
			return mImageArrow6;
		}
	}
	public UnityEngine.Transform ccImageArrow6Transform
	{
		get
		{
			if (!mImageArrow6Transform)
			{
			mImageArrow6Transform = ccImageArrow6.transform;
			}
			return mImageArrow6Transform;
		}
	}
	public UnityEngine.RectTransform ccImageArrow6_RectTransform
	{
		get
		{
			if (mImageArrow6_RectTransform == null)
			{
			mImageArrow6_RectTransform = ccImageArrow6.GetComponent<UnityEngine.RectTransform>();
			}
			return mImageArrow6_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccImageArrow6_CanvasRenderer
	{
		get
		{
			if (mImageArrow6_CanvasRenderer == null)
			{
			mImageArrow6_CanvasRenderer = ccImageArrow6.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImageArrow6_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImageArrow6_Image
	{
		get
		{
			if (mImageArrow6_Image == null)
			{
			mImageArrow6_Image = ccImageArrow6.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow6_Image;
		}
	}
	/// <summary>
	/// Caches the UGUIEvent on ccImageArrow6. This field is separate from the one for ImageArrow2.
	/// </summary>
	public UGUIEvent ccImageArrow6_UGUIEvent
	{
		get
		{
			if (mImageArrow6_UGUIEvent == null)
			{
			mImageArrow6_UGUIEvent = ccImageArrow6.GetComponent<UGUIEvent>();
			}
			return mImageArrow6_UGUIEvent;
		}
	}
	/// <summary>
	/// Finds and caches the object named "TextArrow6".
	/// </summary>
	public UnityEngine.GameObject ccTextArrow6
	{
		get
		{
			if (!mTextArrow6)
			{
			mTextArrow6 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "TextArrow6");
			}
			return mTextArrow6;
		}
	}
	public UnityEngine.Transform ccTextArrow6Transform
	{
		get
		{
			if (!mTextArrow6Transform)
			{
			mTextArrow6Transform = ccTextArrow6.transform;
			}
			return mTextArrow6Transform;
		}
	}
	public UnityEngine.RectTransform ccTextArrow6_RectTransform
	{
		get
		{
			if (mTextArrow6_RectTransform == null)
			{
			mTextArrow6_RectTransform = ccTextArrow6.GetComponent<UnityEngine.RectTransform>();
			}
			return mTextArrow6_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccTextArrow6_CanvasRenderer
	{
		get
		{
			if (mTextArrow6_CanvasRenderer == null)
			{
			mTextArrow6_CanvasRenderer = ccTextArrow6.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mTextArrow6_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Text ccTextArrow6_Text
	{
		get
		{
			if (mTextArrow6_Text == null)
			{
			mTextArrow6_Text = ccTextArrow6.GetComponent<UnityEngine.UI.Text>();
			}
			return mTextArrow6_Text;
		}
	}
	/// <summary>
	/// Caches the Outline on ccTextArrow6. It is read from this object only, not from its children.
	/// </summary>
	public UnityEngine.UI.Outline ccTextArrow6_Outline
	{
		get
		{
			if (mTextArrow6_Outline == null)
			{
			mTextArrow6_Outline = ccTextArrow6.GetComponent<UnityEngine.UI.Outline>();
			}
			return mTextArrow6_Outline;
		}
	}
	/// <summary>
	/// Finds and caches the object named "ImageArrow5". Like ImageArrow1, it exposes a Button
	/// rather than a UGUIEvent.
	/// </summary>
	public UnityEngine.GameObject ccImageArrow5
	{
		get
		{
			if (!mImageArrow5)
			{
			mImageArrow5 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ImageArrow5");
			}
			return mImageArrow5;
		}
	}
	public UnityEngine.Transform ccImageArrow5Transform
	{
		get
		{
			if (!mImageArrow5Transform)
			{
			mImageArrow5Transform = ccImageArrow5.transform;
			}
			return mImageArrow5Transform;
		}
	}
	public UnityEngine.RectTransform ccImageArrow5_RectTransform
	{
		get
		{
			if (mImageArrow5_RectTransform == null)
			{
			mImageArrow5_RectTransform = ccImageArrow5.GetComponent<UnityEngine.RectTransform>();
			}
			return mImageArrow5_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccImageArrow5_CanvasRenderer
	{
		get
		{
			if (mImageArrow5_CanvasRenderer == null)
			{
			mImageArrow5_CanvasRenderer = ccImageArrow5.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mImageArrow5_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccImageArrow5_Image
	{
		get
		{
			if (mImageArrow5_Image == null)
			{
			mImageArrow5_Image = ccImageArrow5.GetComponent<UnityEngine.UI.Image>();
			}
			return mImageArrow5_Image;
		}
	}
	/// <summary>
	/// Caches the Button on ccImageArrow5. Listeners added to it stay on the component itself, not
	/// on this cached reference.
	/// </summary>
	public UnityEngine.UI.Button ccImageArrow5_Button
	{
		get
		{
			if (mImageArrow5_Button == null)
			{
			mImageArrow5_Button = ccImageArrow5.GetComponent<UnityEngine.UI.Button>();
			}
			return mImageArrow5_Button;
		}
	}
	/// <summary>
	/// Finds and caches the object named "TextArrow5".
	/// </summary>
	public UnityEngine.GameObject ccTextArrow5
	{
		get
		{
			if (!mTextArrow5)
			{
			mTextArrow5 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "TextArrow5");
			}
			return mTextArrow5;
		}
	}
	public UnityEngine.Transform ccTextArrow5Transform
	{
		get
		{
			if (!mTextArrow5Transform)
			{
			mTextArrow5Transform = ccTextArrow5.transform;
			}
			return mTextArrow5Transform;
		}
	}
	public UnityEngine.RectTransform ccTextArrow5_RectTransform
	{
		get
		{
			if (mTextArrow5_RectTransform == null)
			{
			mTextArrow5_RectTransform = ccTextArrow5.GetComponent<UnityEngine.RectTransform>();
			}
			return mTextArrow5_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccTextArrow5_CanvasRenderer
	{
		get
		{
			if (mTextArrow5_CanvasRenderer == null)
			{
			mTextArrow5_CanvasRenderer = ccTextArrow5.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mTextArrow5_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Text on ccTextArrow5. A label destroyed and recreated under the same name is
	/// picked up again, because both the GameObject and component caches then test as null.
	/// </summary>
	public UnityEngine.UI.Text ccTextArrow5_Text
	{
		get
		{
			if (mTextArrow5_Text == null)
			{
			mTextArrow5_Text = ccTextArrow5.GetComponent<UnityEngine.UI.Text>();
			}
			return mTextArrow5_Text;
		}
	}
	public UnityEngine.UI.Outline ccTextArrow5_Outline
	{
		get
		{
			if (mTextArrow5_Outline == null)
			{
			mTextArrow5_Outline = ccTextArrow5.GetComponent<UnityEngine.UI.Outline>();
			}
			return mTextArrow5_Outline;
		}
	}
	/// <summary>
	/// Finds and caches the object named "ButtonBack". The Image and Button properties below read
	/// from it.
	/// </summary>
	public UnityEngine.GameObject ccButtonBack
	{
		get
		{
			if (!mButtonBack)
			{
			mButtonBack = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ButtonBack");
			}
			return mButtonBack;
		}
	}
	public UnityEngine.Transform ccButtonBackTransform
	{
		get
		{
			if (!mButtonBackTransform)
			{
			mButtonBackTransform = ccButtonBack.transform;
			}
			return mButtonBackTransform;
		}
	}
	public UnityEngine.RectTransform ccButtonBack_RectTransform
	{
		get
		{
			if (mButtonBack_RectTransform == null)
			{
			mButtonBack_RectTransform = ccButtonBack.GetComponent<UnityEngine.RectTransform>();
			}
			return mButtonBack_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccButtonBack_CanvasRenderer
	{
		get
		{
			if (mButtonBack_CanvasRenderer == null)
			{
			mButtonBack_CanvasRenderer = ccButtonBack.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mButtonBack_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccButtonBack_Image
	{
		get
		{
			if (mButtonBack_Image == null)
			{
			mButtonBack_Image = ccButtonBack.GetComponent<UnityEngine.UI.Image>();
			}
			return mButtonBack_Image;
		}
	}
	/// <summary>
	/// Caches the Button on ccButtonBack. It is null if the object carries only an Image.
	/// </summary>
	public UnityEngine.UI.Button ccButtonBack_Button
	{
		get
		{
			if (mButtonBack_Button == null)
			{
			mButtonBack_Button = ccButtonBack.GetComponent<UnityEngine.UI.Button>();
			}
			return mButtonBack_Button;
		}
	}
	/// <summary>
	/// Finds and caches the object named "StorageSkill". Only its Transform, RectTransform and
	/// CanvasRenderer are exposed; no Image getter exists for it.
	/// </summary>
	public UnityEngine.GameObject ccStorageSkill
	{
		get
		{
			if (!mStorageSkill)
			{
			mStorageSkill = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkill");
			}
			return mStorageSkill;
		}
	}
	public UnityEngine.Transform ccStorageSkillTransform
	{
		get
		{
			if (!mStorageSkillTransform)
			{
			mStorageSkillTransform = ccStorageSkill.transform;
			}
			return mStorageSkillTransform;
		}
	}
	public UnityEngine.RectTransform ccStorageSkill_RectTransform
	{
		get
		{
			if (mStorageSkill_RectTransform == null)
			{
			mStorageSkill_RectTransform = ccStorageSkill.GetComponent<UnityEngine.RectTransform>();
			}
			return mStorageSkill_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccStorageSkill_CanvasRenderer
	{
		get
		{
			if (mStorageSkill_CanvasRenderer == null)
			{
			// Caches the CanvasRenderer on ccStorageSkill. The lookup may return null if the
			// object has no graphic component.
			mStorageSkill_CanvasRenderer = ccStorageSkill.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mStorageSkill_CanvasRenderer;
		}
	}
	/// <summary>
	/// Finds and caches the object named "StorageSkillIconBg". The search runs from this scene's
	/// root gameObject, not from inside StorageSkill.
	/// </summary>
	public UnityEngine.GameObject ccStorageSkillIconBg
	{
		get
		{
			if (!mStorageSkillIconBg)
			{
			mStorageSkillIconBg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIconBg");
			}
			return mStorageSkillIconBg;
		}
	}
	public UnityEngine.Transform ccStorageSkillIconBgTransform
	{
		get
		{
			if (!mStorageSkillIconBgTransform)
			{
			mStorageSkillIconBgTransform = ccStorageSkillIconBg.transform;
			}
			return mStorageSkillIconBgTransform;
		}
	}
	public UnityEngine.RectTransform ccStorageSkillIconBg_RectTransform
	{
		get
		{
			if (mStorageSkillIconBg_RectTransform == null)
			{
			mStorageSkillIconBg_RectTransform = ccStorageSkillIconBg.GetComponent<UnityEngine.RectTransform>();
			}
			return mStorageSkillIconBg_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccStorageSkillIconBg_CanvasRenderer
	{
		get
		{
			if (mStorageSkillIconBg_CanvasRenderer == null)
			{
			mStorageSkillIconBg_CanvasRenderer = ccStorageSkillIconBg.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mStorageSkillIconBg_CanvasRenderer;
		}
	}
	/// <summary>
	/// Caches the Image on ccStorageSkillIconBg.
	/// </summary>
	public UnityEngine.UI.Image ccStorageSkillIconBg_Image
	{
		get
		{
			if (mStorageSkillIconBg_Image == null)
			{
			mStorageSkillIconBg_Image = ccStorageSkillIconBg.GetComponent<UnityEngine.UI.Image>();
			}
			return mStorageSkillIconBg_Image;
		}
	}
	/// <summary>
	/// Finds and caches the object named "StorageSkillIcon1". Each numbered icon has its own cache
	/// field.
	/// </summary>
	public UnityEngine.GameObject ccStorageSkillIcon1
	{
		get
		{
			if (!mStorageSkillIcon1)
			{
			mStorageSkillIcon1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIcon1");
			}
			return mStorageSkillIcon1;
		}
	}
	public UnityEngine.Transform ccStorageSkillIcon1Transform
	{
		get
		{
			if (!mStorageSkillIcon1Transform)
			{
			mStorageSkillIcon1Transform = ccStorageSkillIcon1.transform;
			}
			return mStorageSkillIcon1Transform;
		}
	}
	public UnityEngine.RectTransform ccStorageSkillIcon1_RectTransform
	{
		get
		{
			if (mStorageSkillIcon1_RectTransform == null)
			{
			mStorageSkillIcon1_RectTransform = ccStorageSkillIcon1.GetComponent<UnityEngine.RectTransform>();
			}
			return mStorageSkillIcon1_RectTransform;
		}
	}
	public UnityEngine.CanvasRenderer ccStorageSkillIcon1_CanvasRenderer
	{
		get
		{
			if (mStorageSkillIcon1_CanvasRenderer == null)
			{
			mStorageSkillIcon1_CanvasRenderer = ccStorageSkillIcon1.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mStorageSkillIcon1_CanvasRenderer;
		}
	}
	public UnityEngine.UI.Image ccStorageSkillIcon1_Image
	{
		get
		{
			if (mStorageSkillIcon1_Image == null)
			{
			// Caches the Image on ccStorageSkillIcon1. It is null when no Image is attached, and
			// the lookup then repeats on each read.
			mStorageSkillIcon1_Image = ccStorageSkillIcon1.GetComponent<UnityEngine.UI.Image>();
			}
			return mStorageSkillIcon1_Image;
		}
	}
	/// <summary>
	/// Finds and caches the object named "StorageSkillIcon2". It follows the same pattern as
	/// StorageSkillIcon1, but has its own search and cache field.
	/// </summary>
	public UnityEngine.GameObject ccStorageSkillIcon2
	{
		get
		{
			if (!mStorageSkillIcon2)
			{
			mStorageSkillIcon2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIcon2");
			}
			return mStorageSkillIcon2;
		}
	}
	public UnityEngine.Transform ccStorageSkillIcon2Transform
	{
		get
		{
			if (!mStorageSkillIcon2Transform)
			{
			// Requires ccStorageSkillIcon2 to be found. The Transform is cached separately and
			// refreshed only after it is destroyed.
			mStorageSkillIcon2Transform = ccStorageSkillIcon2.transform;
			}
			return mStorageSkillIcon2Transform;
		}
	}
	}
