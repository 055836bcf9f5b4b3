/*
 * Exposes the UI pieces of the store scene's third and fourth upgrade entries as lazily cached
 * properties. These include labels, resource images, counters, max-level badges, icons, four
 * description lines and a green button. Each GameObject property finds its object by name beneath
 * the scene's own gameObject on first read and keeps it in a backing field. Each Transform and
 * component property reads through that GameObject property, so any property can be called first
 * and the name search still runs before anything depends on it. Results stay in fields declared
 * with the rest of the partial class, and nothing here clears them.
 */
using UnityEngine;

public partial class StoreScene : SceneBase
{
	//Item3Text
	#region Item3Text
	public UnityEngine.CanvasRenderer ccItem3Text_CanvasRenderer
	{
		get
		{
			// The component is taken from whatever ccItem3Text returns, so that accessor runs
			// first and resolves its own object if it has not yet done so. If ccItem3Text yields
			// null, the GetComponent call below throws.
			if (mItem3Text_CanvasRenderer == null)
			{
				// GetComponent returns null when the object carries no CanvasRenderer. The field
				// then stays null and every later read calls GetComponent again, so a miss is
				// retried rather than cached.
				mItem3Text_CanvasRenderer = ccItem3Text.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem3Text_CanvasRenderer;
		}
	}

	/// <summary>
	/// This accessor is resolved independently of the CanvasRenderer one above. Reading either
	/// never fills the other's field, though both go through the same ccItem3Text object.
	/// </summary>
	public UnityEngine.UI.Text ccItem3Text_Text
	{
		get
		{
			if (mItem3Text_Text == null)
			{
				mItem3Text_Text = ccItem3Text.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem3Text_Text;
		}
	}

	/// <summary>
	/// Shadow is the uGUI mesh effect that redraws the text's geometry at an offset. It is fetched
	/// from the same object as the Text, so both come from one ccItem3Text result.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem3Text_Shadow
	{
		get
		{
			if (mItem3Text_Shadow == null)
			{
				mItem3Text_Shadow = ccItem3Text.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem3Text_Shadow;
		}
	}

	#endregion

	//ResItem3Image
	#region ResItem3Image
	public UnityEngine.GameObject ccResItem3Image
	{
		get
		{
			// The negation uses Unity's object-to-bool conversion. It is false both for a field
			// never set and for an object that has been destroyed, so after a destroy the next
			// read repeats the name search instead of returning the dead reference.
			if (!mResItem3Image)
			{
				// The search is by the literal name "ResItem3Image", so the hierarchy object must
				// keep exactly this name. If several descendants share it, which one comes back is
				// up to YHUtils, not this property.
				mResItem3Image = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ResItem3Image");
			}
			return mResItem3Image;
		}
	}

	/// <summary>
	/// The Transform is cached in its own field, so repeated reads skip both the name search and
	/// the .transform property.
	/// </summary>
	public UnityEngine.Transform ccResItem3ImageTransform
	{
		get
		{
			if (!mResItem3ImageTransform)
			{
				// Reading ccResItem3Image here triggers the name search on first use. If that
				// search yields null, .transform throws rather than this property returning null.
				mResItem3ImageTransform = ccResItem3Image.transform;
			}
			return mResItem3ImageTransform;
		}
	}

	/// <summary>
	/// On a UI object the RectTransform is the object's transform component itself. This property
	/// and ccResItem3ImageTransform therefore refer to the same component, typed differently.
	/// </summary>
	public UnityEngine.RectTransform ccResItem3Image_RectTransform
	{
		get
		{
			// Here the test is == null rather than the negation used by the GameObject and
			// Transform accessors. Unity's overloaded equality also reports a destroyed object as
			// null, so this cache refreshes under the same conditions.
			if (mResItem3Image_RectTransform == null)
			{
				mResItem3Image_RectTransform = ccResItem3Image.GetComponent<UnityEngine.RectTransform>();
			}
			return mResItem3Image_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccResItem3Image_CanvasRenderer
	{
		get
		{
			if (mResItem3Image_CanvasRenderer == null)
			{
				mResItem3Image_CanvasRenderer = ccResItem3Image.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mResItem3Image_CanvasRenderer;
		}
	}

	/// <summary>
	/// The Image component holds the sprite drawn for this object. The GameObject search and this
	/// GetComponent each run at most once while both targets stay alive.
	/// </summary>
	public UnityEngine.UI.Image ccResItem3Image_Image
	{
		get
		{
			if (mResItem3Image_Image == null)
			{
				mResItem3Image_Image = ccResItem3Image.GetComponent<UnityEngine.UI.Image>();
			}
			// The field is returned whether or not GetComponent found an Image, so a caller gets
			// null, not an exception, when the component is absent.
			return mResItem3Image_Image;
		}
	}

	#endregion

	//Item3Number
	#region Item3Number
	public UnityEngine.GameObject ccItem3Number
	{
		get
		{
			if (!mItem3Number)
			{
				// Like every search in this file, it starts from the scene's gameObject, not from
				// any parent entry object. Resolving this therefore does not depend on any other
				// accessor having run.
				mItem3Number = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item3Number");
			}
			return mItem3Number;
		}
	}

	public UnityEngine.Transform ccItem3NumberTransform
	{
		get
		{
			if (!mItem3NumberTransform)
			{
				mItem3NumberTransform = ccItem3Number.transform;
			}
			return mItem3NumberTransform;
		}
	}

	public UnityEngine.RectTransform ccItem3Number_RectTransform
	{
		get
		{
			if (mItem3Number_RectTransform == null)
			{
				mItem3Number_RectTransform = ccItem3Number.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem3Number_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem3Number_CanvasRenderer
	{
		get
		{
			if (mItem3Number_CanvasRenderer == null)
			{
				mItem3Number_CanvasRenderer = ccItem3Number.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem3Number_CanvasRenderer;
		}
	}

	/// <summary>
	/// Worked case: reading all six accessors of this region on first use costs one name search,
	/// one .transform read and four GetComponent calls. After that, each read only returns a field,
	/// provided every target was found and is still alive.
	/// </summary>
	public UnityEngine.UI.Text ccItem3Number_Text
	{
		get
		{
			if (mItem3Number_Text == null)
			{
				mItem3Number_Text = ccItem3Number.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem3Number_Text;
		}
	}

	/// <summary>
	/// This Shadow belongs to the counter's text. It is unrelated to the Shadow on Item3Text, even
	/// though the two accessors look alike.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem3Number_Shadow
	{
		get
		{
			if (mItem3Number_Shadow == null)
			{
				mItem3Number_Shadow = ccItem3Number.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem3Number_Shadow;
		}
	}

	#endregion

	//Item3MaxLevel
	#region Item3MaxLevel
	public UnityEngine.GameObject ccItem3MaxLevel
	{
		get
		{
			if (!mItem3MaxLevel)
			{
				// Item3MaxLevel and Item3MaxLevelText are separate objects with separate search
				// strings and caches. Destroying one refreshes only its own field on the next
				// read.
				mItem3MaxLevel = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item3MaxLevel");
			}
			return mItem3MaxLevel;
		}
	}

	public UnityEngine.Transform ccItem3MaxLevelTransform
	{
		get
		{
			// Reparenting an object keeps its Transform component, so the cached value stays valid
			// after the object moves in the hierarchy.
			if (!mItem3MaxLevelTransform)
			{
				mItem3MaxLevelTransform = ccItem3MaxLevel.transform;
			}
			return mItem3MaxLevelTransform;
		}
	}

	public UnityEngine.RectTransform ccItem3MaxLevel_RectTransform
	{
		get
		{
			if (mItem3MaxLevel_RectTransform == null)
			{
				mItem3MaxLevel_RectTransform = ccItem3MaxLevel.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem3MaxLevel_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem3MaxLevel_CanvasRenderer
	{
		get
		{
			if (mItem3MaxLevel_CanvasRenderer == null)
			{
				mItem3MaxLevel_CanvasRenderer = ccItem3MaxLevel.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem3MaxLevel_CanvasRenderer;
		}
	}

	/// <summary>
	/// This is the Image of the max-level badge object, resolved through ccItem3MaxLevel. Like the
	/// other component caches, it stays null and is retried if the object has no Image.
	/// </summary>
	public UnityEngine.UI.Image ccItem3MaxLevel_Image
	{
		get
		{
			if (mItem3MaxLevel_Image == null)
			{
				mItem3MaxLevel_Image = ccItem3MaxLevel.GetComponent<UnityEngine.UI.Image>();
			}
			return mItem3MaxLevel_Image;
		}
	}

	#endregion

	//Item3MaxLevelText
	#region Item3MaxLevelText
	public UnityEngine.GameObject ccItem3MaxLevelText
	{
		get
		{
			if (!mItem3MaxLevelText)
			{
				// The name must match the hierarchy exactly, including case, for the lookup string
				// to find it. The search result, not the region label, decides which object is
				// used.
				mItem3MaxLevelText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item3MaxLevelText");
			}
			return mItem3MaxLevelText;
		}
	}

	public UnityEngine.Transform ccItem3MaxLevelTextTransform
	{
		get
		{
			if (!mItem3MaxLevelTextTransform)
			{
				mItem3MaxLevelTextTransform = ccItem3MaxLevelText.transform;
			}
			return mItem3MaxLevelTextTransform;
		}
	}

	public UnityEngine.RectTransform ccItem3MaxLevelText_RectTransform
	{
		get
		{
			if (mItem3MaxLevelText_RectTransform == null)
			{
				mItem3MaxLevelText_RectTransform = ccItem3MaxLevelText.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem3MaxLevelText_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem3MaxLevelText_CanvasRenderer
	{
		get
		{
			if (mItem3MaxLevelText_CanvasRenderer == null)
			{
				mItem3MaxLevelText_CanvasRenderer = ccItem3MaxLevelText.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem3MaxLevelText_CanvasRenderer;
		}
	}

	/// <summary>
	/// This Text is fetched from the max-level label object. Writing to it changes only that label,
	/// not the counter text above.
	/// </summary>
	public UnityEngine.UI.Text ccItem3MaxLevelText_Text
	{
		get
		{
			if (mItem3MaxLevelText_Text == null)
			{
				mItem3MaxLevelText_Text = ccItem3MaxLevelText.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem3MaxLevelText_Text;
		}
	}

	/// <summary>
	/// This Shadow is cached independently of the Text. Removing the effect from the object leaves
	/// this property returning null on each read while the Text accessor still works.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem3MaxLevelText_Shadow
	{
		get
		{
			if (mItem3MaxLevelText_Shadow == null)
			{
				mItem3MaxLevelText_Shadow = ccItem3MaxLevelText.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem3MaxLevelText_Shadow;
		}
	}

	#endregion

	//Item3Icon
	#region Item3Icon
	public UnityEngine.GameObject ccItem3Icon
	{
		get
		{
			// Both the Image and the Button accessors of the icon go through this single cached
			// object.
			if (!mItem3Icon)
			{
				mItem3Icon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item3Icon");
			}
			return mItem3Icon;
		}
	}

	public UnityEngine.Transform ccItem3IconTransform
	{
		get
		{
			if (!mItem3IconTransform)
			{
				mItem3IconTransform = ccItem3Icon.transform;
			}
			return mItem3IconTransform;
		}
	}

	public UnityEngine.RectTransform ccItem3Icon_RectTransform
	{
		get
		{
			if (mItem3Icon_RectTransform == null)
			{
				mItem3Icon_RectTransform = ccItem3Icon.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem3Icon_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem3Icon_CanvasRenderer
	{
		get
		{
			if (mItem3Icon_CanvasRenderer == null)
			{
				mItem3Icon_CanvasRenderer = ccItem3Icon.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem3Icon_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Image ccItem3Icon_Image
	{
		get
		{
			if (mItem3Icon_Image == null)
			{
				mItem3Icon_Image = ccItem3Icon.GetComponent<UnityEngine.UI.Image>();
			}
			return mItem3Icon_Image;
		}
	}

	/// <summary>
	/// The Button is fetched separately from the Image on the same object. Neither accessor forces
	/// the other to be resolved, and each keeps its own cache.
	/// </summary>
	public UnityEngine.UI.Button ccItem3Icon_Button
	{
		get
		{
			if (mItem3Icon_Button == null)
			{
				mItem3Icon_Button = ccItem3Icon.GetComponent<UnityEngine.UI.Button>();
			}
			return mItem3Icon_Button;
		}
	}

	#endregion

	//Item4
	#region Item4
	public UnityEngine.GameObject ccItem4
	{
		get
		{
			// The accessors for the Item4 description lines, button, texts and icon below search
			// from the scene's gameObject, not from ccItem4. Reading them never triggers this
			// lookup.
			if (!mItem4)
			{
				mItem4 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4");
			}
			return mItem4;
		}
	}

	public UnityEngine.Transform ccItem4Transform
	{
		get
		{
			if (!mItem4Transform)
			{
				mItem4Transform = ccItem4.transform;
			}
			return mItem4Transform;
		}
	}

	/// <summary>
	/// In this file the Item4 object exposes only its GameObject, Transform and RectTransform
	/// accessors.
	/// </summary>
	public UnityEngine.RectTransform ccItem4_RectTransform
	{
		get
		{
			if (mItem4_RectTransform == null)
			{
				mItem4_RectTransform = ccItem4.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4_RectTransform;
		}
	}
	#endregion

	//Item4DesText1
	#region Item4DesText1
	public UnityEngine.GameObject ccItem4DesText1
	{
		get
		{
			if (!mItem4DesText1)
			{
				// The four description-line regions differ only in the searched name. Each
				// searches on its own, so resolving DesText1 leaves DesText2 through DesText4
				// unresolved.
				mItem4DesText1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4DesText1");
			}
			return mItem4DesText1;
		}
	}

	public UnityEngine.Transform ccItem4DesText1Transform
	{
		get
		{
			if (!mItem4DesText1Transform)
			{
				mItem4DesText1Transform = ccItem4DesText1.transform;
			}
			return mItem4DesText1Transform;
		}
	}

	public UnityEngine.RectTransform ccItem4DesText1_RectTransform
	{
		get
		{
			if (mItem4DesText1_RectTransform == null)
			{
				mItem4DesText1_RectTransform = ccItem4DesText1.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4DesText1_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4DesText1_CanvasRenderer
	{
		get
		{
			if (mItem4DesText1_CanvasRenderer == null)
			{
				mItem4DesText1_CanvasRenderer = ccItem4DesText1.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4DesText1_CanvasRenderer;
		}
	}

	/// <summary>
	/// This Text belongs to the first description line. Its field fills on the first successful
	/// GetComponent and is returned unchanged afterwards.
	/// </summary>
	public UnityEngine.UI.Text ccItem4DesText1_Text
	{
		get
		{
			if (mItem4DesText1_Text == null)
			{
				mItem4DesText1_Text = ccItem4DesText1.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4DesText1_Text;
		}
	}

	#endregion

	//Item4DesText2
	#region Item4DesText2
	public UnityEngine.GameObject ccItem4DesText2
	{
		get
		{
			if (!mItem4DesText2)
			{
				// This lookup is the same as for DesText1, with the name ending in 2.
				mItem4DesText2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4DesText2");
			}
			return mItem4DesText2;
		}
	}

	public UnityEngine.Transform ccItem4DesText2Transform
	{
		get
		{
			if (!mItem4DesText2Transform)
			{
				mItem4DesText2Transform = ccItem4DesText2.transform;
			}
			return mItem4DesText2Transform;
		}
	}

	public UnityEngine.RectTransform ccItem4DesText2_RectTransform
	{
		get
		{
			if (mItem4DesText2_RectTransform == null)
			{
				mItem4DesText2_RectTransform = ccItem4DesText2.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4DesText2_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4DesText2_CanvasRenderer
	{
		get
		{
			if (mItem4DesText2_CanvasRenderer == null)
			{
				mItem4DesText2_CanvasRenderer = ccItem4DesText2.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4DesText2_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccItem4DesText2_Text
	{
		get
		{
			if (mItem4DesText2_Text == null)
			{
				mItem4DesText2_Text = ccItem4DesText2.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4DesText2_Text;
		}
	}

	#endregion

	//Item4DesText3
	#region Item4DesText3
	public UnityEngine.GameObject ccItem4DesText3
	{
		get
		{
			if (!mItem4DesText3)
			{
				// This lookup is the same again, with the name ending in 3. A typo in any of these
				// strings would only show up when the accessor is first read.
				mItem4DesText3 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4DesText3");
			}
			return mItem4DesText3;
		}
	}

	public UnityEngine.Transform ccItem4DesText3Transform
	{
		get
		{
			if (!mItem4DesText3Transform)
			{
				mItem4DesText3Transform = ccItem4DesText3.transform;
			}
			return mItem4DesText3Transform;
		}
	}

	public UnityEngine.RectTransform ccItem4DesText3_RectTransform
	{
		get
		{
			if (mItem4DesText3_RectTransform == null)
			{
				mItem4DesText3_RectTransform = ccItem4DesText3.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4DesText3_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4DesText3_CanvasRenderer
	{
		get
		{
			if (mItem4DesText3_CanvasRenderer == null)
			{
				mItem4DesText3_CanvasRenderer = ccItem4DesText3.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4DesText3_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccItem4DesText3_Text
	{
		get
		{
			if (mItem4DesText3_Text == null)
			{
				mItem4DesText3_Text = ccItem4DesText3.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4DesText3_Text;
		}
	}

	#endregion

	//Item4DesText4
	#region Item4DesText4
	public UnityEngine.GameObject ccItem4DesText4
	{
		get
		{
			if (!mItem4DesText4)
			{
				// This is the fourth description line's search, run once and then cached until the
				// object is destroyed.
				mItem4DesText4 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4DesText4");
			}
			return mItem4DesText4;
		}
	}

	public UnityEngine.Transform ccItem4DesText4Transform
	{
		get
		{
			if (!mItem4DesText4Transform)
			{
				mItem4DesText4Transform = ccItem4DesText4.transform;
			}
			return mItem4DesText4Transform;
		}
	}

	public UnityEngine.RectTransform ccItem4DesText4_RectTransform
	{
		get
		{
			if (mItem4DesText4_RectTransform == null)
			{
				mItem4DesText4_RectTransform = ccItem4DesText4.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4DesText4_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4DesText4_CanvasRenderer
	{
		get
		{
			if (mItem4DesText4_CanvasRenderer == null)
			{
				mItem4DesText4_CanvasRenderer = ccItem4DesText4.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4DesText4_CanvasRenderer;
		}
	}

	/// <summary>
	/// The last description Text is read through ccItem4DesText4. That accessor performs the name
	/// search if this is the first access to any DesText4 member.
	/// </summary>
	public UnityEngine.UI.Text ccItem4DesText4_Text
	{
		get
		{
			if (mItem4DesText4_Text == null)
			{
				mItem4DesText4_Text = ccItem4DesText4.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4DesText4_Text;
		}
	}

	#endregion

	//Item4ButtonGreen
	#region Item4ButtonGreen
	public UnityEngine.GameObject ccItem4ButtonGreen
	{
		get
		{
			if (!mItem4ButtonGreen)
			{
				// This search runs on the first read of any ccItem4ButtonGreen member, whether
				// that is the Image, Button or CustomButton accessor.
				mItem4ButtonGreen = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4ButtonGreen");
			}
			return mItem4ButtonGreen;
		}
	}

	public UnityEngine.Transform ccItem4ButtonGreenTransform
	{
		get
		{
			if (!mItem4ButtonGreenTransform)
			{
				mItem4ButtonGreenTransform = ccItem4ButtonGreen.transform;
			}
			return mItem4ButtonGreenTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4ButtonGreen_RectTransform
	{
		get
		{
			if (mItem4ButtonGreen_RectTransform == null)
			{
				mItem4ButtonGreen_RectTransform = ccItem4ButtonGreen.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4ButtonGreen_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4ButtonGreen_CanvasRenderer
	{
		get
		{
			if (mItem4ButtonGreen_CanvasRenderer == null)
			{
				mItem4ButtonGreen_CanvasRenderer = ccItem4ButtonGreen.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4ButtonGreen_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Image ccItem4ButtonGreen_Image
	{
		get
		{
			if (mItem4ButtonGreen_Image == null)
			{
				mItem4ButtonGreen_Image = ccItem4ButtonGreen.GetComponent<UnityEngine.UI.Image>();
			}
			return mItem4ButtonGreen_Image;
		}
	}

	/// <summary>
	/// The uGUI Button and the project's CustomButton are read from the same object by separate
	/// GetComponent calls. They have separate caches, so either can be used without resolving the
	/// other.
	/// </summary>
	public UnityEngine.UI.Button ccItem4ButtonGreen_Button
	{
		get
		{
			if (mItem4ButtonGreen_Button == null)
			{
				mItem4ButtonGreen_Button = ccItem4ButtonGreen.GetComponent<UnityEngine.UI.Button>();
			}
			return mItem4ButtonGreen_Button;
		}
	}

	/// <summary>
	/// CustomButton is fetched with the generic GetComponent like the built-in types. If the object
	/// lacks it, this property returns null and retries on each read.
	/// </summary>
	public CustomButton ccItem4ButtonGreen_CustomButton
	{
		get
		{
			if (mItem4ButtonGreen_CustomButton == null)
			{
				mItem4ButtonGreen_CustomButton = ccItem4ButtonGreen.GetComponent<CustomButton>();
			}
			return mItem4ButtonGreen_CustomButton;
		}
	}
	#endregion

	//Item4Text
	#region Item4Text
	public UnityEngine.GameObject ccItem4Text
	{
		get
		{
			if (!mItem4Text)
			{
				// The search string "Item4Text" names the fourth entry's label. The Item3 label is
				// reached through ccItem3Text instead.
				mItem4Text = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4Text");
			}
			return mItem4Text;
		}
	}

	public UnityEngine.Transform ccItem4TextTransform
	{
		get
		{
			if (!mItem4TextTransform)
			{
				mItem4TextTransform = ccItem4Text.transform;
			}
			return mItem4TextTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4Text_RectTransform
	{
		get
		{
			if (mItem4Text_RectTransform == null)
			{
				mItem4Text_RectTransform = ccItem4Text.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4Text_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4Text_CanvasRenderer
	{
		get
		{
			if (mItem4Text_CanvasRenderer == null)
			{
				mItem4Text_CanvasRenderer = ccItem4Text.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4Text_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccItem4Text_Text
	{
		get
		{
			if (mItem4Text_Text == null)
			{
				mItem4Text_Text = ccItem4Text.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4Text_Text;
		}
	}

	/// <summary>
	/// The label's Shadow shares the ccItem4Text lookup with the Text, RectTransform and
	/// CanvasRenderer accessors of this region.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem4Text_Shadow
	{
		get
		{
			if (mItem4Text_Shadow == null)
			{
				mItem4Text_Shadow = ccItem4Text.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem4Text_Shadow;
		}
	}

	#endregion

	//ResItem4Image
	#region ResItem4Image
	public UnityEngine.GameObject ccResItem4Image
	{
		get
		{
			// Unity's object lookups and GetComponent may only be used from the main thread. A
			// read that still has to resolve its target must therefore come from there, while a
			// read of an already filled field only returns it.
			if (!mResItem4Image)
			{
				// This is the fourth entry's resource image, found by its own name and never
				// derived from ResItem3Image.
				mResItem4Image = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "ResItem4Image");
			}
			return mResItem4Image;
		}
	}

	public UnityEngine.Transform ccResItem4ImageTransform
	{
		get
		{
			if (!mResItem4ImageTransform)
			{
				mResItem4ImageTransform = ccResItem4Image.transform;
			}
			return mResItem4ImageTransform;
		}
	}

	public UnityEngine.RectTransform ccResItem4Image_RectTransform
	{
		get
		{
			if (mResItem4Image_RectTransform == null)
			{
				mResItem4Image_RectTransform = ccResItem4Image.GetComponent<UnityEngine.RectTransform>();
			}
			return mResItem4Image_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccResItem4Image_CanvasRenderer
	{
		get
		{
			if (mResItem4Image_CanvasRenderer == null)
			{
				mResItem4Image_CanvasRenderer = ccResItem4Image.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mResItem4Image_CanvasRenderer;
		}
	}

	/// <summary>
	/// The Image is fetched through ccResItem4Image. A destroyed Image makes the == null test pass
	/// again, so the next read fetches a fresh component.
	/// </summary>
	public UnityEngine.UI.Image ccResItem4Image_Image
	{
		get
		{
			if (mResItem4Image_Image == null)
			{
				mResItem4Image_Image = ccResItem4Image.GetComponent<UnityEngine.UI.Image>();
			}
			return mResItem4Image_Image;
		}
	}

	#endregion

	//Item4Number
	#region Item4Number
	public UnityEngine.GameObject ccItem4Number
	{
		get
		{
			if (!mItem4Number)
			{
				// Worked case: if ccItem4Number_Shadow is read first, the search runs here once,
				// then GetComponent for Shadow. A later read of ccItem4Number_Text skips the
				// search and runs only its own GetComponent.
				mItem4Number = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4Number");
			}
			return mItem4Number;
		}
	}

	public UnityEngine.Transform ccItem4NumberTransform
	{
		get
		{
			if (!mItem4NumberTransform)
			{
				mItem4NumberTransform = ccItem4Number.transform;
			}
			return mItem4NumberTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4Number_RectTransform
	{
		get
		{
			if (mItem4Number_RectTransform == null)
			{
				mItem4Number_RectTransform = ccItem4Number.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4Number_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4Number_CanvasRenderer
	{
		get
		{
			if (mItem4Number_CanvasRenderer == null)
			{
				mItem4Number_CanvasRenderer = ccItem4Number.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4Number_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccItem4Number_Text
	{
		get
		{
			if (mItem4Number_Text == null)
			{
				mItem4Number_Text = ccItem4Number.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4Number_Text;
		}
	}

	/// <summary>
	/// This Shadow is on the counter object and is cached separately from its Text.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem4Number_Shadow
	{
		get
		{
			if (mItem4Number_Shadow == null)
			{
				mItem4Number_Shadow = ccItem4Number.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem4Number_Shadow;
		}
	}

	#endregion

	//Item4MaxLevel
	#region Item4MaxLevel
	public UnityEngine.GameObject ccItem4MaxLevel
	{
		get
		{
			if (!mItem4MaxLevel)
			{
				// This search has its own cache, independent of Item4MaxLevelText, even though the
				// names share a prefix.
				mItem4MaxLevel = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4MaxLevel");
			}
			return mItem4MaxLevel;
		}
	}

	public UnityEngine.Transform ccItem4MaxLevelTransform
	{
		get
		{
			if (!mItem4MaxLevelTransform)
			{
				mItem4MaxLevelTransform = ccItem4MaxLevel.transform;
			}
			return mItem4MaxLevelTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4MaxLevel_RectTransform
	{
		get
		{
			if (mItem4MaxLevel_RectTransform == null)
			{
				mItem4MaxLevel_RectTransform = ccItem4MaxLevel.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4MaxLevel_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4MaxLevel_CanvasRenderer
	{
		get
		{
			if (mItem4MaxLevel_CanvasRenderer == null)
			{
				mItem4MaxLevel_CanvasRenderer = ccItem4MaxLevel.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4MaxLevel_CanvasRenderer;
		}
	}

	/// <summary>
	/// The max-level badge Image for the fourth entry follows the same null-and-retry rule as the
	/// other component accessors.
	/// </summary>
	public UnityEngine.UI.Image ccItem4MaxLevel_Image
	{
		get
		{
			if (mItem4MaxLevel_Image == null)
			{
				mItem4MaxLevel_Image = ccItem4MaxLevel.GetComponent<UnityEngine.UI.Image>();
			}
			return mItem4MaxLevel_Image;
		}
	}

	#endregion

	//Item4MaxLevelText
	#region Item4MaxLevelText
	public UnityEngine.GameObject ccItem4MaxLevelText
	{
		get
		{
			if (!mItem4MaxLevelText)
			{
				// The lookup string must match the label object's name. A renamed object leaves
				// every accessor in this region failing on first use.
				mItem4MaxLevelText = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4MaxLevelText");
			}
			return mItem4MaxLevelText;
		}
	}

	public UnityEngine.Transform ccItem4MaxLevelTextTransform
	{
		get
		{
			if (!mItem4MaxLevelTextTransform)
			{
				mItem4MaxLevelTextTransform = ccItem4MaxLevelText.transform;
			}
			return mItem4MaxLevelTextTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4MaxLevelText_RectTransform
	{
		get
		{
			if (mItem4MaxLevelText_RectTransform == null)
			{
				mItem4MaxLevelText_RectTransform = ccItem4MaxLevelText.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4MaxLevelText_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4MaxLevelText_CanvasRenderer
	{
		get
		{
			if (mItem4MaxLevelText_CanvasRenderer == null)
			{
				mItem4MaxLevelText_CanvasRenderer = ccItem4MaxLevelText.GetComponent<UnityEngine.CanvasRenderer>();
			}
			return mItem4MaxLevelText_CanvasRenderer;
		}
	}

	public UnityEngine.UI.Text ccItem4MaxLevelText_Text
	{
		get
		{
			if (mItem4MaxLevelText_Text == null)
			{
				mItem4MaxLevelText_Text = ccItem4MaxLevelText.GetComponent<UnityEngine.UI.Text>();
			}
			return mItem4MaxLevelText_Text;
		}
	}

	/// <summary>
	/// The Shadow on the max-level label resolves through ccItem4MaxLevelText. It triggers that
	/// object's search if no other member of the region has run yet.
	/// </summary>
	public UnityEngine.UI.Shadow ccItem4MaxLevelText_Shadow
	{
		get
		{
			if (mItem4MaxLevelText_Shadow == null)
			{
				mItem4MaxLevelText_Shadow = ccItem4MaxLevelText.GetComponent<UnityEngine.UI.Shadow>();
			}
			return mItem4MaxLevelText_Shadow;
		}
	}

	#endregion

	//Item4Icon
	#region Item4Icon
	public UnityEngine.GameObject ccItem4Icon
	{
		get
		{
			if (!mItem4Icon)
			{
				// Only the GameObject, Transform, RectTransform and CanvasRenderer are exposed for
				// this icon here.
				mItem4Icon = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Item4Icon");
			}
			return mItem4Icon;
		}
	}

	public UnityEngine.Transform ccItem4IconTransform
	{
		get
		{
			if (!mItem4IconTransform)
			{
				mItem4IconTransform = ccItem4Icon.transform;
			}
			return mItem4IconTransform;
		}
	}

	public UnityEngine.RectTransform ccItem4Icon_RectTransform
	{
		get
		{
			if (mItem4Icon_RectTransform == null)
			{
				mItem4Icon_RectTransform = ccItem4Icon.GetComponent<UnityEngine.RectTransform>();
			}
			return mItem4Icon_RectTransform;
		}
	}

	public UnityEngine.CanvasRenderer ccItem4Icon_CanvasRenderer
	{
		get
		{
			if (mItem4Icon_CanvasRenderer == null)
			{
				mItem4Icon_CanvasRenderer = ccItem4Icon.GetComponent<UnityEngine.CanvasRenderer>();
			}
			// The field is returned even when GetComponent found nothing. The caller receives null
			// here and only fails if it then uses that result.
			return mItem4Icon_CanvasRenderer;
		}
	}
	#endregion

}
