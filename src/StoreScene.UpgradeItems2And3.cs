/*
 * Gives the store scene lazy, cached access to the UI objects of its second and third upgrade
 * entries and to their components. Each GameObject property looks up its object once by name among
 * all children of the scene object, through YHUtils.FindGameObjectByNameInAllChildren, and keeps
 * the result in a backing field. Each component property first reads the matching GameObject
 * property, so the name search runs before the first GetComponent call, and then caches what
 * GetComponent returns. Nothing is resolved in advance: the first read of any property triggers
 * its lookup, and later reads return the stored reference. Because the cache is filled only on
 * demand, reads made before the hierarchy is built would cache nothing and search again later.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class StoreScene : SceneBase{

	/// <summary>
	/// Goes through ccItem2DesText1, so the name search for that object runs first if it has not
	/// run yet, and then GetComponent is called on the result. On a UI element the RectTransform is
	/// the object's only transform, so this value is the same component that a Transform lookup on
	/// that object returns.
	/// </summary>
	public RectTransform ccItem2DesText1_RectTransform {
		get {
			// Unity overrides == for UnityEngine.Object, so a cached component whose object was
			// destroyed also compares equal to null here, and the lookup runs again instead of
			// returning the dead reference.
			if (mItem2DesText1_RectTransform == null) {
				mItem2DesText1_RectTransform = ccItem2DesText1.GetComponent<RectTransform>();
			}
			return mItem2DesText1_RectTransform;
		}
	}

	/// <summary>
	/// The CanvasRenderer is what a UI graphic draws through. It is cached like the other
	/// components and is never null-checked after GetComponent, so a missing renderer leaves the
	/// field null and GetComponent runs again on each read.
	/// </summary>
	public CanvasRenderer ccItem2DesText1_CanvasRenderer {
		get {
			if (mItem2DesText1_CanvasRenderer == null) {
				mItem2DesText1_CanvasRenderer = ccItem2DesText1.GetComponent<CanvasRenderer>();
			}
			return mItem2DesText1_CanvasRenderer;
		}
	}

	/// <summary>
	/// Returns the Text component of the first description line of entry 2. Code that sets the
	/// label reads it here; if the object has no Text, this returns null and the caller has to
	/// handle that.
	/// </summary>
	public Text ccItem2DesText1_Text {
		get {
			if (mItem2DesText1_Text == null) {
				mItem2DesText1_Text = ccItem2DesText1.GetComponent<Text>();
			}
			return mItem2DesText1_Text;
		}
	}

	/// <summary>
	/// The literal "Item2DesText2" must match the child's name in the hierarchy exactly. If the
	/// object is renamed or missing, the search result is stored as null and the null check repeats
	/// the full child search on every later read.
	/// </summary>
	public GameObject ccItem2DesText2 {
		get {
			if(mItem2DesText2 == null){
				mItem2DesText2 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2DesText2");
			}
			return mItem2DesText2;
		}
	}
	/// <summary>
	/// GetComponent&lt;Transform&gt; on a UI object returns its RectTransform, which derives from
	/// Transform. This property and ccItem2DesText2_RectTransform therefore refer to one component,
	/// cached in two separate fields.
	/// </summary>
	public Transform ccItem2DesText2Transform {
		get {
			if(mItem2DesText2Transform == null){
				mItem2DesText2Transform = ccItem2DesText2.GetComponent<Transform>();
			}
			return mItem2DesText2Transform;
		}
	}

	/// <summary>
	/// The same component as ccItem2DesText2Transform, but typed as RectTransform, so callers can
	/// use anchors, pivot and sizeDelta without a cast.
	/// </summary>
	public RectTransform ccItem2DesText2_RectTransform {
		get {
			if (mItem2DesText2_RectTransform == null) {
				mItem2DesText2_RectTransform = ccItem2DesText2.GetComponent<RectTransform>();
			}
			return mItem2DesText2_RectTransform;
		}
	}

	public CanvasRenderer ccItem2DesText2_CanvasRenderer {
		get {
			if (mItem2DesText2_CanvasRenderer == null) {
				mItem2DesText2_CanvasRenderer = ccItem2DesText2.GetComponent<CanvasRenderer>();
			}
			return mItem2DesText2_CanvasRenderer;
		}
	}

	/// <summary>
	/// Like the other description texts, this caches only the first non-null result. Replacing the
	/// Text component at runtime would leave the old, destroyed reference here until Unity's null
	/// comparison makes it look null again.
	/// </summary>
	public Text ccItem2DesText2_Text {
		get {
			if (mItem2DesText2_Text == null) {
				mItem2DesText2_Text = ccItem2DesText2.GetComponent<Text>();
			}
			return mItem2DesText2_Text;
		}
	}

	public GameObject ccItem2DesText3 {
		get {
			if(mItem2DesText3 == null){
				mItem2DesText3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2DesText3");
			}
			return mItem2DesText3;
		}
	}
	public Transform ccItem2DesText3Transform {
		get {
			if(mItem2DesText3Transform == null){
				mItem2DesText3Transform = ccItem2DesText3.GetComponent<Transform>();
			}
			return mItem2DesText3Transform;
		}
	}

	public RectTransform ccItem2DesText3_RectTransform {
		get {
			if (mItem2DesText3_RectTransform == null) {
				mItem2DesText3_RectTransform = ccItem2DesText3.GetComponent<RectTransform>();
			}
			return mItem2DesText3_RectTransform;
		}
	}

	public CanvasRenderer ccItem2DesText3_CanvasRenderer {
		get {
			if (mItem2DesText3_CanvasRenderer == null) {
				mItem2DesText3_CanvasRenderer = ccItem2DesText3.GetComponent<CanvasRenderer>();
			}
			return mItem2DesText3_CanvasRenderer;
		}
	}

	/// <summary>
	/// Returns the label of the third description line. It resolves ccItem2DesText3 first, so a
	/// failed name search shows up here as a NullReferenceException from GetComponent, not as a
	/// null return.
	/// </summary>
	public Text ccItem2DesText3_Text {
		get {
			if (mItem2DesText3_Text == null) {
				mItem2DesText3_Text = ccItem2DesText3.GetComponent<Text>();
			}
			return mItem2DesText3_Text;
		}
	}

	/// <summary>
	/// Fourth and last description line of entry 2. Like every lookup in this file, it searches
	/// from this.gameObject, so the child must be somewhere below the scene object, at any depth.
	/// </summary>
	public GameObject ccItem2DesText4 {
		get {
			if(mItem2DesText4 == null){
				mItem2DesText4 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2DesText4");
			}
			return mItem2DesText4;
		}
	}
	public Transform ccItem2DesText4Transform {
		get {
			if(mItem2DesText4Transform == null){
				mItem2DesText4Transform = ccItem2DesText4.GetComponent<Transform>();
			}
			return mItem2DesText4Transform;
		}
	}

	public RectTransform ccItem2DesText4_RectTransform {
		get {
			if (mItem2DesText4_RectTransform == null) {
				mItem2DesText4_RectTransform = ccItem2DesText4.GetComponent<RectTransform>();
			}
			return mItem2DesText4_RectTransform;
		}
	}

	public CanvasRenderer ccItem2DesText4_CanvasRenderer {
		get {
			if (mItem2DesText4_CanvasRenderer == null) {
				mItem2DesText4_CanvasRenderer = ccItem2DesText4.GetComponent<CanvasRenderer>();
			}
			return mItem2DesText4_CanvasRenderer;
		}
	}

	/// <summary>
	/// Caches the Text of the fourth description line. The field stays null until the first
	/// successful GetComponent, so a read before the object exists does not fix a null in the
	/// cache.
	/// </summary>
	public Text ccItem2DesText4_Text {
		get {
			if (mItem2DesText4_Text == null) {
				mItem2DesText4_Text = ccItem2DesText4.GetComponent<Text>();
			}
			return mItem2DesText4_Text;
		}
	}

	/// <summary>
	/// The green action button of entry 2. The Image, Button and CustomButton properties below all
	/// read this property, so one name search serves all of them.
	/// </summary>
	public GameObject ccItem2ButtonGreen {
		get {
			if(mItem2ButtonGreen == null){
				mItem2ButtonGreen = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2ButtonGreen");
			}
			return mItem2ButtonGreen;
		}
	}
	public Transform ccItem2ButtonGreenTransform {
		get {
			if(mItem2ButtonGreenTransform == null){
				mItem2ButtonGreenTransform = ccItem2ButtonGreen.GetComponent<Transform>();
			}
			return mItem2ButtonGreenTransform;
		}
	}

	public RectTransform ccItem2ButtonGreen_RectTransform {
		get {
			if (mItem2ButtonGreen_RectTransform == null) {
				mItem2ButtonGreen_RectTransform = ccItem2ButtonGreen.GetComponent<RectTransform>();
			}
			return mItem2ButtonGreen_RectTransform;
		}
	}

	public CanvasRenderer ccItem2ButtonGreen_CanvasRenderer {
		get {
			if (mItem2ButtonGreen_CanvasRenderer == null) {
				mItem2ButtonGreen_CanvasRenderer = ccItem2ButtonGreen.GetComponent<CanvasRenderer>();
			}
			return mItem2ButtonGreen_CanvasRenderer;
		}
	}

	/// <summary>
	/// The Image is the button's visible graphic. It is on the same GameObject as the Button and
	/// CustomButton below, so changing its sprite or color here affects the clickable object
	/// itself.
	/// </summary>
	public Image ccItem2ButtonGreen_Image {
		get {
			if (mItem2ButtonGreen_Image == null) {
				mItem2ButtonGreen_Image = ccItem2ButtonGreen.GetComponent<Image>();
			}
			return mItem2ButtonGreen_Image;
		}
	}

	/// <summary>
	/// Standard UnityEngine.UI Button on the green button of entry 2. Listeners added to it stay on
	/// the component itself, so they remain after this cached reference is read again.
	/// </summary>
	public Button ccItem2ButtonGreen_Button {
		get {
			if (mItem2ButtonGreen_Button == null) {
				mItem2ButtonGreen_Button = ccItem2ButtonGreen.GetComponent<Button>();
			}
			return mItem2ButtonGreen_Button;
		}
	}

	/// <summary>
	/// A CustomButton cached from the same GameObject as the Button above. The two are separate
	/// components, and each keeps its own cached field, which is filled on first read.
	/// </summary>
	public CustomButton ccItem2ButtonGreen_CustomButton {
		get {
			if (mItem2ButtonGreen_CustomButton == null) {
				mItem2ButtonGreen_CustomButton = ccItem2ButtonGreen.GetComponent<CustomButton>();
			}
			return mItem2ButtonGreen_CustomButton;
		}
	}

	/// <summary>
	/// A text object for entry 2, searched for under the name "Item2Text" among all children. It is
	/// separate from the four description lines and from the Item2Number text.
	/// </summary>
	public GameObject ccItem2Text {
		get {
			if(mItem2Text == null){
				mItem2Text = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2Text");
			}
			return mItem2Text;
		}
	}
	public Transform ccItem2TextTransform {
		get {
			if(mItem2TextTransform == null){
				mItem2TextTransform = ccItem2Text.GetComponent<Transform>();
			}
			return mItem2TextTransform;
		}
	}

	public RectTransform ccItem2Text_RectTransform {
		get {
			if (mItem2Text_RectTransform == null) {
				mItem2Text_RectTransform = ccItem2Text.GetComponent<RectTransform>();
			}
			return mItem2Text_RectTransform;
		}
	}

	public CanvasRenderer ccItem2Text_CanvasRenderer {
		get {
			if (mItem2Text_CanvasRenderer == null) {
				mItem2Text_CanvasRenderer = ccItem2Text.GetComponent<CanvasRenderer>();
			}
			return mItem2Text_CanvasRenderer;
		}
	}

	public Text ccItem2Text_Text {
		get {
			if (mItem2Text_Text == null) {
				mItem2Text_Text = ccItem2Text.GetComponent<Text>();
			}
			return mItem2Text_Text;
		}
	}

	/// <summary>
	/// The Shadow effect on Item2Text, returned by GetComponent like the other components. It is
	/// null if the object has no Shadow, and in that case the lookup repeats on each read.
	/// </summary>
	public Shadow ccItem2Text_Shadow {
		get {
			if (mItem2Text_Shadow == null) {
				mItem2Text_Shadow = ccItem2Text.GetComponent<Shadow>();
			}
			return mItem2Text_Shadow;
		}
	}

	/// <summary>
	/// An image object for entry 2 found by the name "ResItem2Image". Its properties cover only
	/// Transform, RectTransform, CanvasRenderer and Image, so it has no Text or Button accessors.
	/// </summary>
	public GameObject ccResItem2Image {
		get {
			if(mResItem2Image == null){
				mResItem2Image = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "ResItem2Image");
			}
			return mResItem2Image;
		}
	}
	public Transform ccResItem2ImageTransform {
		get {
			if(mResItem2ImageTransform == null){
				mResItem2ImageTransform = ccResItem2Image.GetComponent<Transform>();
			}
			return mResItem2ImageTransform;
		}
	}

	public RectTransform ccResItem2Image_RectTransform {
		get {
			if (mResItem2Image_RectTransform == null) {
				mResItem2Image_RectTransform = ccResItem2Image.GetComponent<RectTransform>();
			}
			return mResItem2Image_RectTransform;
		}
	}

	public CanvasRenderer ccResItem2Image_CanvasRenderer {
		get {
			if (mResItem2Image_CanvasRenderer == null) {
				mResItem2Image_CanvasRenderer = ccResItem2Image.GetComponent<CanvasRenderer>();
			}
			return mResItem2Image_CanvasRenderer;
		}
	}

	/// <summary>
	/// Returns the Image on ResItem2Image, which is where a caller would change the displayed
	/// sprite. It depends on the ccResItem2Image lookup having found the object.
	/// </summary>
	public Image ccResItem2Image_Image {
		get {
			if (mResItem2Image_Image == null) {
				mResItem2Image_Image = ccResItem2Image.GetComponent<Image>();
			}
			return mResItem2Image_Image;
		}
	}

	/// <summary>
	/// A numeric text object for entry 2. Like Item2Text, it carries both a Text and a Shadow
	/// accessor, each cached in its own field.
	/// </summary>
	public GameObject ccItem2Number {
		get {
			if(mItem2Number == null){
				mItem2Number = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2Number");
			}
			return mItem2Number;
		}
	}
	public Transform ccItem2NumberTransform {
		get {
			if(mItem2NumberTransform == null){
				mItem2NumberTransform = ccItem2Number.GetComponent<Transform>();
			}
			return mItem2NumberTransform;
		}
	}

	public RectTransform ccItem2Number_RectTransform {
		get {
			if (mItem2Number_RectTransform == null) {
				mItem2Number_RectTransform = ccItem2Number.GetComponent<RectTransform>();
			}
			return mItem2Number_RectTransform;
		}
	}

	public CanvasRenderer ccItem2Number_CanvasRenderer {
		get {
			if (mItem2Number_CanvasRenderer == null) {
				mItem2Number_CanvasRenderer = ccItem2Number.GetComponent<CanvasRenderer>();
			}
			return mItem2Number_CanvasRenderer;
		}
	}

	/// <summary>
	/// Text component of Item2Number. Callers write the number into its text property through this
	/// cached reference and not through a new search each time.
	/// </summary>
	public Text ccItem2Number_Text {
		get {
			if (mItem2Number_Text == null) {
				mItem2Number_Text = ccItem2Number.GetComponent<Text>();
			}
			return mItem2Number_Text;
		}
	}

	public Shadow ccItem2Number_Shadow {
		get {
			if (mItem2Number_Shadow == null) {
				mItem2Number_Shadow = ccItem2Number.GetComponent<Shadow>();
			}
			return mItem2Number_Shadow;
		}
	}

	/// <summary>
	/// The max-level marker of entry 2 is an Image object, and its caption is a separate object,
	/// Item2MaxLevelText, with its own lookup. Showing or hiding one of them does not affect the
	/// other unless the caption is its child in the hierarchy.
	/// </summary>
	public GameObject ccItem2MaxLevel {
		get {
			if(mItem2MaxLevel == null){
				mItem2MaxLevel = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2MaxLevel");
			}
			return mItem2MaxLevel;
		}
	}
	public Transform ccItem2MaxLevelTransform {
		get {
			if(mItem2MaxLevelTransform == null){
				mItem2MaxLevelTransform = ccItem2MaxLevel.GetComponent<Transform>();
			}
			return mItem2MaxLevelTransform;
		}
	}

	public RectTransform ccItem2MaxLevel_RectTransform {
		get {
			if (mItem2MaxLevel_RectTransform == null) {
				mItem2MaxLevel_RectTransform = ccItem2MaxLevel.GetComponent<RectTransform>();
			}
			return mItem2MaxLevel_RectTransform;
		}
	}

	public CanvasRenderer ccItem2MaxLevel_CanvasRenderer {
		get {
			if (mItem2MaxLevel_CanvasRenderer == null) {
				mItem2MaxLevel_CanvasRenderer = ccItem2MaxLevel.GetComponent<CanvasRenderer>();
			}
			return mItem2MaxLevel_CanvasRenderer;
		}
	}

	/// <summary>
	/// Image on the Item2MaxLevel object, resolved through ccItem2MaxLevel. A missing object makes
	/// this throw on the GetComponent call, not return null.
	/// </summary>
	public Image ccItem2MaxLevel_Image {
		get {
			if (mItem2MaxLevel_Image == null) {
				mItem2MaxLevel_Image = ccItem2MaxLevel.GetComponent<Image>();
			}
			return mItem2MaxLevel_Image;
		}
	}

	/// <summary>
	/// Caption object for the max-level state of entry 2. It is searched for by its own name, so it
	/// is found even if it is not nested under Item2MaxLevel.
	/// </summary>
	public GameObject ccItem2MaxLevelText {
		get {
			if(mItem2MaxLevelText == null){
				mItem2MaxLevelText = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2MaxLevelText");
			}
			return mItem2MaxLevelText;
		}
	}
	public Transform ccItem2MaxLevelTextTransform {
		get {
			if(mItem2MaxLevelTextTransform == null){
				mItem2MaxLevelTextTransform = ccItem2MaxLevelText.GetComponent<Transform>();
			}
			return mItem2MaxLevelTextTransform;
		}
	}

	public RectTransform ccItem2MaxLevelText_RectTransform {
		get {
			if (mItem2MaxLevelText_RectTransform == null) {
				mItem2MaxLevelText_RectTransform = ccItem2MaxLevelText.GetComponent<RectTransform>();
			}
			return mItem2MaxLevelText_RectTransform;
		}
	}

	public CanvasRenderer ccItem2MaxLevelText_CanvasRenderer {
		get {
			if (mItem2MaxLevelText_CanvasRenderer == null) {
				mItem2MaxLevelText_CanvasRenderer = ccItem2MaxLevelText.GetComponent<CanvasRenderer>();
			}
			return mItem2MaxLevelText_CanvasRenderer;
		}
	}

	public Text ccItem2MaxLevelText_Text {
		get {
			if (mItem2MaxLevelText_Text == null) {
				mItem2MaxLevelText_Text = ccItem2MaxLevelText.GetComponent<Text>();
			}
			return mItem2MaxLevelText_Text;
		}
	}

	/// <summary>
	/// Shadow on the max-level caption. It is cached independently of the caption's Text, so each
	/// one is fetched only when it is first read.
	/// </summary>
	public Shadow ccItem2MaxLevelText_Shadow {
		get {
			if (mItem2MaxLevelText_Shadow == null) {
				mItem2MaxLevelText_Shadow = ccItem2MaxLevelText.GetComponent<Shadow>();
			}
			return mItem2MaxLevelText_Shadow;
		}
	}

	/// <summary>
	/// The icon of entry 2 has both an Image and a Button, so the icon itself can take clicks,
	/// apart from the green button.
	/// </summary>
	public GameObject ccItem2Icon {
		get {
			if(mItem2Icon == null){
				mItem2Icon = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item2Icon");
			}
			return mItem2Icon;
		}
	}
	public Transform ccItem2IconTransform {
		get {
			if(mItem2IconTransform == null){
				mItem2IconTransform = ccItem2Icon.GetComponent<Transform>();
			}
			return mItem2IconTransform;
		}
	}

	public RectTransform ccItem2Icon_RectTransform {
		get {
			if (mItem2Icon_RectTransform == null) {
				mItem2Icon_RectTransform = ccItem2Icon.GetComponent<RectTransform>();
			}
			return mItem2Icon_RectTransform;
		}
	}

	public CanvasRenderer ccItem2Icon_CanvasRenderer {
		get {
			if (mItem2Icon_CanvasRenderer == null) {
				mItem2Icon_CanvasRenderer = ccItem2Icon.GetComponent<CanvasRenderer>();
			}
			return mItem2Icon_CanvasRenderer;
		}
	}

	public Image ccItem2Icon_Image {
		get {
			if (mItem2Icon_Image == null) {
				mItem2Icon_Image = ccItem2Icon.GetComponent<Image>();
			}
			return mItem2Icon_Image;
		}
	}

	/// <summary>
	/// Button on Item2Icon. It resolves ccItem2Icon first; if the icon has no Button component, the
	/// field stays null and each read repeats GetComponent.
	/// </summary>
	public Button ccItem2Icon_Button {
		get {
			if (mItem2Icon_Button == null) {
				mItem2Icon_Button = ccItem2Icon.GetComponent<Button>();
			}
			return mItem2Icon_Button;
		}
	}

	/// <summary>
	/// Container object for entry 3. Only its Transform and RectTransform are exposed; its children
	/// are reached through their own name searches, not through this transform.
	/// </summary>
	public GameObject ccItem3 {
		get {
			if(mItem3 == null){
				mItem3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3");
			}
			return mItem3;
		}
	}
	public Transform ccItem3Transform {
		get {
			if(mItem3Transform == null){
				mItem3Transform = ccItem3.GetComponent<Transform>();
			}
			return mItem3Transform;
		}
	}

	/// <summary>
	/// Same component as ccItem3Transform, typed as RectTransform. Use it to move or resize the
	/// whole third entry as one block.
	/// </summary>
	public RectTransform ccItem3_RectTransform {
		get {
			if (mItem3_RectTransform == null) {
				mItem3_RectTransform = ccItem3.GetComponent<RectTransform>();
			}
			return mItem3_RectTransform;
		}
	}

	/// <summary>
	/// The accessors for entry 3 follow the same layout as entry 2, with names that differ only in
	/// the number. Copying a group to add an entry needs the new names in the string literal, the
	/// property and each backing field.
	/// </summary>
	public GameObject ccItem3DesText1 {
		get {
			if(mItem3DesText1 == null){
				mItem3DesText1 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3DesText1");
			}
			return mItem3DesText1;
		}
	}
	public Transform ccItem3DesText1Transform {
		get {
			if(mItem3DesText1Transform == null){
				mItem3DesText1Transform = ccItem3DesText1.GetComponent<Transform>();
			}
			return mItem3DesText1Transform;
		}
	}

	public RectTransform ccItem3DesText1_RectTransform {
		get {
			if (mItem3DesText1_RectTransform == null) {
				mItem3DesText1_RectTransform = ccItem3DesText1.GetComponent<RectTransform>();
			}
			return mItem3DesText1_RectTransform;
		}
	}

	public CanvasRenderer ccItem3DesText1_CanvasRenderer {
		get {
			if (mItem3DesText1_CanvasRenderer == null) {
				mItem3DesText1_CanvasRenderer = ccItem3DesText1.GetComponent<CanvasRenderer>();
			}
			return mItem3DesText1_CanvasRenderer;
		}
	}

	/// <summary>
	/// Text of the first description line of entry 3, cached after the first successful
	/// GetComponent.
	/// </summary>
	public Text ccItem3DesText1_Text {
		get {
			if (mItem3DesText1_Text == null) {
				mItem3DesText1_Text = ccItem3DesText1.GetComponent<Text>();
			}
			return mItem3DesText1_Text;
		}
	}

	/// <summary>
	/// The name search runs again on every read for as long as the result is null, so a missing
	/// "Item3DesText2" costs a full search of the children on each access.
	/// </summary>
	public GameObject ccItem3DesText2 {
		get {
			if(mItem3DesText2 == null){
				mItem3DesText2 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3DesText2");
			}
			return mItem3DesText2;
		}
	}
	public Transform ccItem3DesText2Transform {
		get {
			if(mItem3DesText2Transform == null){
				mItem3DesText2Transform = ccItem3DesText2.GetComponent<Transform>();
			}
			return mItem3DesText2Transform;
		}
	}

	public RectTransform ccItem3DesText2_RectTransform {
		get {
			if (mItem3DesText2_RectTransform == null) {
				mItem3DesText2_RectTransform = ccItem3DesText2.GetComponent<RectTransform>();
			}
			return mItem3DesText2_RectTransform;
		}
	}

	public CanvasRenderer ccItem3DesText2_CanvasRenderer {
		get {
			if (mItem3DesText2_CanvasRenderer == null) {
				mItem3DesText2_CanvasRenderer = ccItem3DesText2.GetComponent<CanvasRenderer>();
			}
			return mItem3DesText2_CanvasRenderer;
		}
	}

	/// <summary>
	/// Label for the second description line of entry 3. It reads ccItem3DesText2, which triggers
	/// the name search on first use.
	/// </summary>
	public Text ccItem3DesText2_Text {
		get {
			if (mItem3DesText2_Text == null) {
				mItem3DesText2_Text = ccItem3DesText2.GetComponent<Text>();
			}
			return mItem3DesText2_Text;
		}
	}

	/// <summary>
	/// Third description line of entry 3, looked up under its exact hierarchy name.
	/// </summary>
	public GameObject ccItem3DesText3 {
		get {
			if(mItem3DesText3 == null){
				mItem3DesText3 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3DesText3");
			}
			return mItem3DesText3;
		}
	}
	public Transform ccItem3DesText3Transform {
		get {
			if(mItem3DesText3Transform == null){
				mItem3DesText3Transform = ccItem3DesText3.GetComponent<Transform>();
			}
			return mItem3DesText3Transform;
		}
	}

	public RectTransform ccItem3DesText3_RectTransform {
		get {
			if (mItem3DesText3_RectTransform == null) {
				mItem3DesText3_RectTransform = ccItem3DesText3.GetComponent<RectTransform>();
			}
			return mItem3DesText3_RectTransform;
		}
	}

	public CanvasRenderer ccItem3DesText3_CanvasRenderer {
		get {
			if (mItem3DesText3_CanvasRenderer == null) {
				mItem3DesText3_CanvasRenderer = ccItem3DesText3.GetComponent<CanvasRenderer>();
			}
			return mItem3DesText3_CanvasRenderer;
		}
	}

	/// <summary>
	/// Text of the third description line of entry 3. It throws if ccItem3DesText3 could not be
	/// found, because GetComponent is then called on a null reference.
	/// </summary>
	public Text ccItem3DesText3_Text {
		get {
			if (mItem3DesText3_Text == null) {
				mItem3DesText3_Text = ccItem3DesText3.GetComponent<Text>();
			}
			return mItem3DesText3_Text;
		}
	}

	/// <summary>
	/// Fourth description line of entry 3, the last of the four per-entry description texts.
	/// </summary>
	public GameObject ccItem3DesText4 {
		get {
			if(mItem3DesText4 == null){
				mItem3DesText4 = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3DesText4");
			}
			return mItem3DesText4;
		}
	}
	public Transform ccItem3DesText4Transform {
		get {
			if(mItem3DesText4Transform == null){
				mItem3DesText4Transform = ccItem3DesText4.GetComponent<Transform>();
			}
			return mItem3DesText4Transform;
		}
	}

	public RectTransform ccItem3DesText4_RectTransform {
		get {
			if (mItem3DesText4_RectTransform == null) {
				mItem3DesText4_RectTransform = ccItem3DesText4.GetComponent<RectTransform>();
			}
			return mItem3DesText4_RectTransform;
		}
	}

	public CanvasRenderer ccItem3DesText4_CanvasRenderer {
		get {
			if (mItem3DesText4_CanvasRenderer == null) {
				mItem3DesText4_CanvasRenderer = ccItem3DesText4.GetComponent<CanvasRenderer>();
			}
			return mItem3DesText4_CanvasRenderer;
		}
	}

	/// <summary>
	/// Caches the Text of the fourth description line of entry 3 in its own field, separate from
	/// the field for entry 2.
	/// </summary>
	public Text ccItem3DesText4_Text {
		get {
			if (mItem3DesText4_Text == null) {
				mItem3DesText4_Text = ccItem3DesText4.GetComponent<Text>();
			}
			return mItem3DesText4_Text;
		}
	}

	/// <summary>
	/// Green action button of entry 3. As with entry 2, its Image, Button and CustomButton
	/// accessors share this one lookup.
	/// </summary>
	public GameObject ccItem3ButtonGreen {
		get {
			if(mItem3ButtonGreen == null){
				mItem3ButtonGreen = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3ButtonGreen");
			}
			return mItem3ButtonGreen;
		}
	}
	public Transform ccItem3ButtonGreenTransform {
		get {
			if(mItem3ButtonGreenTransform == null){
				mItem3ButtonGreenTransform = ccItem3ButtonGreen.GetComponent<Transform>();
			}
			return mItem3ButtonGreenTransform;
		}
	}

	public RectTransform ccItem3ButtonGreen_RectTransform {
		get {
			if (mItem3ButtonGreen_RectTransform == null) {
				mItem3ButtonGreen_RectTransform = ccItem3ButtonGreen.GetComponent<RectTransform>();
			}
			return mItem3ButtonGreen_RectTransform;
		}
	}

	public CanvasRenderer ccItem3ButtonGreen_CanvasRenderer {
		get {
			if (mItem3ButtonGreen_CanvasRenderer == null) {
				mItem3ButtonGreen_CanvasRenderer = ccItem3ButtonGreen.GetComponent<CanvasRenderer>();
			}
			return mItem3ButtonGreen_CanvasRenderer;
		}
	}

	public Image ccItem3ButtonGreen_Image {
		get {
			if (mItem3ButtonGreen_Image == null) {
				mItem3ButtonGreen_Image = ccItem3ButtonGreen.GetComponent<Image>();
			}
			return mItem3ButtonGreen_Image;
		}
	}

	/// <summary>
	/// Button component of entry 3's green button. Click listeners would be attached here or on the
	/// CustomButton below, which sits on the same object.
	/// </summary>
	public Button ccItem3ButtonGreen_Button {
		get {
			if (mItem3ButtonGreen_Button == null) {
				mItem3ButtonGreen_Button = ccItem3ButtonGreen.GetComponent<Button>();
			}
			return mItem3ButtonGreen_Button;
		}
	}

	/// <summary>
	/// CustomButton on the green button of entry 3. It is null if that component is not attached.
	/// </summary>
	public CustomButton ccItem3ButtonGreen_CustomButton {
		get {
			if (mItem3ButtonGreen_CustomButton == null) {
				mItem3ButtonGreen_CustomButton = ccItem3ButtonGreen.GetComponent<CustomButton>();
			}
			return mItem3ButtonGreen_CustomButton;
		}
	}

	/// <summary>
	/// Text object for entry 3, matched by the name "Item3Text". Only its Transform and
	/// RectTransform accessors are present here, with no Text or Shadow accessor.
	/// </summary>
	public GameObject ccItem3Text {
		get {
			if(mItem3Text == null){
				mItem3Text = YHUtils.FindGameObjectByNameInAllChildren(this.gameObject, "Item3Text");
			}
			return mItem3Text;
		}
	}
	public Transform ccItem3TextTransform {
		get {
			if(mItem3TextTransform == null){
				mItem3TextTransform = ccItem3Text.GetComponent<Transform>();
			}
			return mItem3TextTransform;
		}
	}

	/// <summary>
	/// RectTransform of Item3Text. On this UI object it is the same component that
	/// ccItem3TextTransform returns, cached in a second field.
	/// </summary>
	public RectTransform ccItem3Text_RectTransform {
		get {
			if (mItem3Text_RectTransform == null) {
				mItem3Text_RectTransform = ccItem3Text.GetComponent<RectTransform>();
			}
			return mItem3Text_RectTransform;
		}
	}

}
