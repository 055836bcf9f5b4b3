/*
 * Exposes the scene's revive, next-level, currency and in-battle HUD pieces as lazily cached
 * properties on GameScene. Each GameObject property searches once, by a literal child name,
 * starting from this component's own gameObject, and stores the result in a backing field. Every
 * Transform and component property reads its GameObject property first, so touching any of them
 * runs that name lookup before anything else. A cached reference is reused until Unity reports it
 * as unset or destroyed; the next access then looks it up again. The properties can be read in any
 * order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameScene : SceneBase {


    /// <summary>
    /// Fetches the CanvasRenderer through ccWatchAdRewardNumber on first use and caches it. If the
    /// object has no CanvasRenderer, GetComponent yields null and the field stays null. Every later
    /// access then repeats the GetComponent call instead of remembering the miss.
    /// </summary>
    public CanvasRenderer ccWatchAdRewardNumber_CanvasRenderer {
        get {
            // Unity overloads == for its objects, so a renderer destroyed after caching compares
            // equal to null. It is fetched again here rather than returned stale.
            if (mWatchAdRewardNumber_CanvasRenderer == null) {
                mWatchAdRewardNumber_CanvasRenderer = ccWatchAdRewardNumber.GetComponent<CanvasRenderer>();
            }
            return mWatchAdRewardNumber_CanvasRenderer;
        }
    }

    /// <summary>
    /// Same lazy pattern for the Text component that shows the reward amount. A caller writing to
    /// it should expect null when the object carries no Text.
    /// </summary>
    public Text ccWatchAdRewardNumber_Text {
        get {
            if (mWatchAdRewardNumber_Text == null) {
                mWatchAdRewardNumber_Text = ccWatchAdRewardNumber.GetComponent<Text>();
            }
            return mWatchAdRewardNumber_Text;
        }
    }

    /// <summary>
    /// Every ccButtonNext property below reads this one. While the found object stays alive, the
    /// name search runs at most once for the whole group.
    /// </summary>
    public GameObject ccButtonNext {
        get {
            // The implicit bool conversion of UnityEngine.Object is false for an unset field and
            // for a destroyed object. Either case triggers a fresh search.
            if (!mButtonNext) {
                // Searches from this scene's gameObject for the exact name "ButtonNext", so
                // renaming the child in the hierarchy breaks the lookup. A result that evaluates
                // false is not remembered, so the search is retried on the next access.
                mButtonNext = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ButtonNext");
            }
            return mButtonNext;
        }
    }

    /// <summary>
    /// Caches the Transform separately from the GameObject. If the ButtonNext lookup found nothing,
    /// reading .transform on it throws here instead of returning null.
    /// </summary>
    public Transform ccButtonNextTransform {
        get {
            if (!mButtonNextTransform) {
                mButtonNextTransform = ccButtonNext.transform;
            }
            return mButtonNextTransform;
        }
    }

    /// <summary>
    /// On a UI element the RectTransform is the same object as its transform, so this returns that
    /// Transform typed as RectTransform. On an object with a plain Transform, GetComponent gives
    /// null and the lookup repeats on each read.
    /// </summary>
    public RectTransform ccButtonNext_RectTransform {
        get {
            if (mButtonNext_RectTransform == null) {
                mButtonNext_RectTransform = ccButtonNext.GetComponent<RectTransform>();
            }
            return mButtonNext_RectTransform;
        }
    }

    /// <summary>
    /// Renderer of the next button, cached on first read.
    /// </summary>
    public CanvasRenderer ccButtonNext_CanvasRenderer {
        get {
            if (mButtonNext_CanvasRenderer == null) {
                mButtonNext_CanvasRenderer = ccButtonNext.GetComponent<CanvasRenderer>();
            }
            return mButtonNext_CanvasRenderer;
        }
    }

    /// <summary>
    /// The Image drawn for the next button. It is cached like the others and fetched again only
    /// while the field is null or destroyed.
    /// </summary>
    public Image ccButtonNext_Image {
        get {
            if (mButtonNext_Image == null) {
                mButtonNext_Image = ccButtonNext.GetComponent<Image>();
            }
            return mButtonNext_Image;
        }
    }

    /// <summary>
    /// Button and CustomButton are looked up on the same object, each with its own backing field. A
    /// null result for one does not affect the other.
    /// </summary>
    public Button ccButtonNext_Button {
        get {
            if (mButtonNext_Button == null) {
                mButtonNext_Button = ccButtonNext.GetComponent<Button>();
            }
            return mButtonNext_Button;
        }
    }

    /// <summary>
    /// Returns whatever GetComponent&lt;CustomButton&gt; finds on ButtonNext, or null when none is
    /// attached.
    /// </summary>
    public CustomButton ccButtonNext_CustomButton {
        get {
            if (mButtonNext_CustomButton == null) {
                mButtonNext_CustomButton = ccButtonNext.GetComponent<CustomButton>();
            }
            return mButtonNext_CustomButton;
        }
    }

    /// <summary>
    /// The label is found by its own name search from the scene's gameObject, not through
    /// ccButtonNext. Its lookup does not depend on where it sits relative to the button.
    /// </summary>
    public GameObject ccButtonNextText {
        get {
            if (!mButtonNextText) {
                mButtonNextText = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ButtonNextText");
            }
            return mButtonNextText;
        }
    }

    public Transform ccButtonNextTextTransform {
        get {
            // Like every Transform getter here, this dereferences its GameObject property. A
            // ButtonNextText object that was not found therefore shows up as an exception at this
            // point.
            if (!mButtonNextTextTransform) {
                mButtonNextTextTransform = ccButtonNextText.transform;
            }
            return mButtonNextTextTransform;
        }
    }

    public RectTransform ccButtonNextText_RectTransform {
        get {
            if (mButtonNextText_RectTransform == null) {
                mButtonNextText_RectTransform = ccButtonNextText.GetComponent<RectTransform>();
            }
            return mButtonNextText_RectTransform;
        }
    }

    public CanvasRenderer ccButtonNextText_CanvasRenderer {
        get {
            if (mButtonNextText_CanvasRenderer == null) {
                mButtonNextText_CanvasRenderer = ccButtonNextText.GetComponent<CanvasRenderer>();
            }
            return mButtonNextText_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text holding the next button's caption. This getter only returns the component; it never
    /// reads or changes the caption.
    /// </summary>
    public Text ccButtonNextText_Text {
        get {
            if (mButtonNextText_Text == null) {
                mButtonNextText_Text = ccButtonNextText.GetComponent<Text>();
            }
            return mButtonNextText_Text;
        }
    }

    /// <summary>
    /// The revive button repeats the ButtonNext chain: GameObject, Transform, RectTransform,
    /// CanvasRenderer, Image, Button and CustomButton, each level cached in its own field.
    /// </summary>
    public GameObject ccButtonRevive {
        get {
            if (!mButtonRevive) {
                // The literal "ButtonRevive" must match the child's name exactly. Whatever the
                // lookup helper returns first is kept for later reads.
                mButtonRevive = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ButtonRevive");
            }
            return mButtonRevive;
        }
    }

    public Transform ccButtonReviveTransform {
        get {
            if (!mButtonReviveTransform) {
                mButtonReviveTransform = ccButtonRevive.transform;
            }
            return mButtonReviveTransform;
        }
    }

    /// <summary>
    /// The RectTransform and Transform caches fill independently: reading one does not populate the
    /// other, though both go through ccButtonRevive.
    /// </summary>
    public RectTransform ccButtonRevive_RectTransform {
        get {
            if (mButtonRevive_RectTransform == null) {
                mButtonRevive_RectTransform = ccButtonRevive.GetComponent<RectTransform>();
            }
            return mButtonRevive_RectTransform;
        }
    }

    public CanvasRenderer ccButtonRevive_CanvasRenderer {
        get {
            if (mButtonRevive_CanvasRenderer == null) {
                mButtonRevive_CanvasRenderer = ccButtonRevive.GetComponent<CanvasRenderer>();
            }
            return mButtonRevive_CanvasRenderer;
        }
    }

    /// <summary>
    /// Image drawn for the revive button, cached on first read.
    /// </summary>
    public Image ccButtonRevive_Image {
        get {
            if (mButtonRevive_Image == null) {
                mButtonRevive_Image = ccButtonRevive.GetComponent<Image>();
            }
            return mButtonRevive_Image;
        }
    }

    /// <summary>
    /// Returns null when ButtonRevive has no Button component, and then retries GetComponent on
    /// each access.
    /// </summary>
    public Button ccButtonRevive_Button {
        get {
            if (mButtonRevive_Button == null) {
                mButtonRevive_Button = ccButtonRevive.GetComponent<Button>();
            }
            return mButtonRevive_Button;
        }
    }

    /// <summary>
    /// CustomButton on the revive button, looked up apart from its Button component.
    /// </summary>
    public CustomButton ccButtonRevive_CustomButton {
        get {
            if (mButtonRevive_CustomButton == null) {
                mButtonRevive_CustomButton = ccButtonRevive.GetComponent<CustomButton>();
            }
            return mButtonRevive_CustomButton;
        }
    }

    /// <summary>
    /// Revive label; its chain stops at Text, with no Image or Button lookups.
    /// </summary>
    public GameObject ccReviveText {
        get {
            if (!mReviveText) {
                mReviveText = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ReviveText");
            }
            return mReviveText;
        }
    }

    public Transform ccReviveTextTransform {
        get {
            // A destroyed or unset Transform fails this check, so it is read again from
            // ccReviveText.
            if (!mReviveTextTransform) {
                mReviveTextTransform = ccReviveText.transform;
            }
            return mReviveTextTransform;
        }
    }

    public RectTransform ccReviveText_RectTransform {
        get {
            if (mReviveText_RectTransform == null) {
                mReviveText_RectTransform = ccReviveText.GetComponent<RectTransform>();
            }
            return mReviveText_RectTransform;
        }
    }

    public CanvasRenderer ccReviveText_CanvasRenderer {
        get {
            if (mReviveText_CanvasRenderer == null) {
                mReviveText_CanvasRenderer = ccReviveText.GetComponent<CanvasRenderer>();
            }
            return mReviveText_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text component of the revive label, cached on first read; its string is left untouched here.
    /// </summary>
    public Text ccReviveText_Text {
        get {
            if (mReviveText_Text == null) {
                mReviveText_Text = ccReviveText.GetComponent<Text>();
            }
            return mReviveText_Text;
        }
    }

    /// <summary>
    /// Looks up a child whose name is literally "GameObject". This is a separate object from the
    /// scene's own gameObject, which is passed as the search root.
    /// </summary>
    public GameObject ccGameObject {
        get {
            if (!mGameObject) {
                mGameObject = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"GameObject");
            }
            return mGameObject;
        }
    }

    public Transform ccGameObjectTransform {
        get {
            // Reads ccGameObject, so the first access here also performs the "GameObject" name
            // search.
            if (!mGameObjectTransform) {
                mGameObjectTransform = ccGameObject.transform;
            }
            return mGameObjectTransform;
        }
    }

    public RectTransform ccGameObject_RectTransform {
        get {
            if (mGameObject_RectTransform == null) {
                mGameObject_RectTransform = ccGameObject.GetComponent<RectTransform>();
            }
            return mGameObject_RectTransform;
        }
    }

    public CanvasRenderer ccGameObject_CanvasRenderer {
        get {
            if (mGameObject_CanvasRenderer == null) {
                mGameObject_CanvasRenderer = ccGameObject.GetComponent<CanvasRenderer>();
            }
            return mGameObject_CanvasRenderer;
        }
    }

    /// <summary>
    /// Image on that child, cached like the others and fetched again if destroyed.
    /// </summary>
    public Image ccGameObject_Image {
        get {
            if (mGameObject_Image == null) {
                mGameObject_Image = ccGameObject.GetComponent<Image>();
            }
            return mGameObject_Image;
        }
    }

    /// <summary>
    /// The challenge progress display exposes only layout, renderer and Text; nothing here formats
    /// or updates the progress value.
    /// </summary>
    public GameObject ccChallengeProgress {
        get {
            if (!mChallengeProgress) {
                mChallengeProgress = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ChallengeProgress");
            }
            return mChallengeProgress;
        }
    }

    public Transform ccChallengeProgressTransform {
        get {
            if (!mChallengeProgressTransform) {
                mChallengeProgressTransform = ccChallengeProgress.transform;
            }
            return mChallengeProgressTransform;
        }
    }

    public RectTransform ccChallengeProgress_RectTransform {
        get {
            if (mChallengeProgress_RectTransform == null) {
                mChallengeProgress_RectTransform = ccChallengeProgress.GetComponent<RectTransform>();
            }
            return mChallengeProgress_RectTransform;
        }
    }

    public CanvasRenderer ccChallengeProgress_CanvasRenderer {
        get {
            if (mChallengeProgress_CanvasRenderer == null) {
                mChallengeProgress_CanvasRenderer = ccChallengeProgress.GetComponent<CanvasRenderer>();
            }
            return mChallengeProgress_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text that holds the progress string, cached after the first successful GetComponent.
    /// </summary>
    public Text ccChallengeProgress_Text {
        get {
            if (mChallengeProgress_Text == null) {
                mChallengeProgress_Text = ccChallengeProgress.GetComponent<Text>();
            }
            return mChallengeProgress_Text;
        }
    }

    /// <summary>
    /// Resource bar container; only its GameObject, Transform and RectTransform are cached. The
    /// gold and crystal entries below are found by their own names.
    /// </summary>
    public GameObject ccPlayerRes {
        get {
            if (!mPlayerRes) {
                mPlayerRes = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"PlayerRes");
            }
            return mPlayerRes;
        }
    }

    public Transform ccPlayerResTransform {
        get {
            if (!mPlayerResTransform) {
                mPlayerResTransform = ccPlayerRes.transform;
            }
            return mPlayerResTransform;
        }
    }

    public RectTransform ccPlayerRes_RectTransform {
        get {
            if (mPlayerRes_RectTransform == null) {
                mPlayerRes_RectTransform = ccPlayerRes.GetComponent<RectTransform>();
            }
            return mPlayerRes_RectTransform;
        }
    }

    /// <summary>
    /// The gold entry is found by name from the scene's gameObject, not by searching under
    /// ccPlayerRes. Its first lookup therefore starts from the root again.
    /// </summary>
    public GameObject ccPlayerResGold {
        get {
            if (!mPlayerResGold) {
                mPlayerResGold = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"PlayerResGold");
            }
            return mPlayerResGold;
        }
    }

    public Transform ccPlayerResGoldTransform {
        get {
            if (!mPlayerResGoldTransform) {
                mPlayerResGoldTransform = ccPlayerResGold.transform;
            }
            return mPlayerResGoldTransform;
        }
    }

    public RectTransform ccPlayerResGold_RectTransform {
        get {
            if (mPlayerResGold_RectTransform == null) {
                mPlayerResGold_RectTransform = ccPlayerResGold.GetComponent<RectTransform>();
            }
            return mPlayerResGold_RectTransform;
        }
    }

    public CanvasRenderer ccPlayerResGold_CanvasRenderer {
        get {
            if (mPlayerResGold_CanvasRenderer == null) {
                mPlayerResGold_CanvasRenderer = ccPlayerResGold.GetComponent<CanvasRenderer>();
            }
            return mPlayerResGold_CanvasRenderer;
        }
    }

    /// <summary>
    /// Image of the gold entry, read from the same cached GameObject as its Button.
    /// </summary>
    public Image ccPlayerResGold_Image {
        get {
            if (mPlayerResGold_Image == null) {
                mPlayerResGold_Image = ccPlayerResGold.GetComponent<Image>();
            }
            return mPlayerResGold_Image;
        }
    }

    /// <summary>
    /// Button on the gold entry. It is cached separately from ccPlayerResGold_Image, so a missing
    /// Button does not clear the Image cache.
    /// </summary>
    public Button ccPlayerResGold_Button {
        get {
            if (mPlayerResGold_Button == null) {
                mPlayerResGold_Button = ccPlayerResGold.GetComponent<Button>();
            }
            return mPlayerResGold_Button;
        }
    }

    /// <summary>
    /// Gold amount label. These getters only hand out the Text; they never read or write the
    /// amount.
    /// </summary>
    public GameObject ccGoldNumber {
        get {
            if (!mGoldNumber) {
                mGoldNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"GoldNumber");
            }
            return mGoldNumber;
        }
    }

    public Transform ccGoldNumberTransform {
        get {
            if (!mGoldNumberTransform) {
                mGoldNumberTransform = ccGoldNumber.transform;
            }
            return mGoldNumberTransform;
        }
    }

    public RectTransform ccGoldNumber_RectTransform {
        get {
            if (mGoldNumber_RectTransform == null) {
                mGoldNumber_RectTransform = ccGoldNumber.GetComponent<RectTransform>();
            }
            return mGoldNumber_RectTransform;
        }
    }

    public CanvasRenderer ccGoldNumber_CanvasRenderer {
        get {
            if (mGoldNumber_CanvasRenderer == null) {
                mGoldNumber_CanvasRenderer = ccGoldNumber.GetComponent<CanvasRenderer>();
            }
            return mGoldNumber_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text showing the gold amount. It is null, with GetComponent retried each time, if the label
    /// has no Text.
    /// </summary>
    public Text ccGoldNumber_Text {
        get {
            if (mGoldNumber_Text == null) {
                mGoldNumber_Text = ccGoldNumber.GetComponent<Text>();
            }
            return mGoldNumber_Text;
        }
    }

    /// <summary>
    /// Gold icon, a separate named child from the gold number, with its own cached Transform,
    /// RectTransform, CanvasRenderer and Image.
    /// </summary>
    public GameObject ccGoldIcon {
        get {
            if (!mGoldIcon) {
                mGoldIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"GoldIcon");
            }
            return mGoldIcon;
        }
    }

    public Transform ccGoldIconTransform {
        get {
            if (!mGoldIconTransform) {
                mGoldIconTransform = ccGoldIcon.transform;
            }
            return mGoldIconTransform;
        }
    }

    public RectTransform ccGoldIcon_RectTransform {
        get {
            if (mGoldIcon_RectTransform == null) {
                mGoldIcon_RectTransform = ccGoldIcon.GetComponent<RectTransform>();
            }
            return mGoldIcon_RectTransform;
        }
    }

    public CanvasRenderer ccGoldIcon_CanvasRenderer {
        get {
            if (mGoldIcon_CanvasRenderer == null) {
                mGoldIcon_CanvasRenderer = ccGoldIcon.GetComponent<CanvasRenderer>();
            }
            return mGoldIcon_CanvasRenderer;
        }
    }

    public Image ccGoldIcon_Image {
        get {
            if (mGoldIcon_Image == null) {
                mGoldIcon_Image = ccGoldIcon.GetComponent<Image>();
            }
            return mGoldIcon_Image;
        }
    }

    /// <summary>
    /// The crystal entry mirrors the gold entry: GameObject, Transform, RectTransform,
    /// CanvasRenderer, Image and Button, then a number label and an icon.
    /// </summary>
    public GameObject ccPlayerResCrystal {
        get {
            if (!mPlayerResCrystal) {
                mPlayerResCrystal = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"PlayerResCrystal");
            }
            return mPlayerResCrystal;
        }
    }

    public Transform ccPlayerResCrystalTransform {
        get {
            if (!mPlayerResCrystalTransform) {
                mPlayerResCrystalTransform = ccPlayerResCrystal.transform;
            }
            return mPlayerResCrystalTransform;
        }
    }

    public RectTransform ccPlayerResCrystal_RectTransform {
        get {
            if (mPlayerResCrystal_RectTransform == null) {
                mPlayerResCrystal_RectTransform = ccPlayerResCrystal.GetComponent<RectTransform>();
            }
            return mPlayerResCrystal_RectTransform;
        }
    }

    public CanvasRenderer ccPlayerResCrystal_CanvasRenderer {
        get {
            if (mPlayerResCrystal_CanvasRenderer == null) {
                mPlayerResCrystal_CanvasRenderer = ccPlayerResCrystal.GetComponent<CanvasRenderer>();
            }
            return mPlayerResCrystal_CanvasRenderer;
        }
    }

    public Image ccPlayerResCrystal_Image {
        get {
            if (mPlayerResCrystal_Image == null) {
                mPlayerResCrystal_Image = ccPlayerResCrystal.GetComponent<Image>();
            }
            return mPlayerResCrystal_Image;
        }
    }

    /// <summary>
    /// Button of the crystal entry, null when the object carries none.
    /// </summary>
    public Button ccPlayerResCrystal_Button {
        get {
            if (mPlayerResCrystal_Button == null) {
                mPlayerResCrystal_Button = ccPlayerResCrystal.GetComponent<Button>();
            }
            return mPlayerResCrystal_Button;
        }
    }

    /// <summary>
    /// Crystal amount label, found by its own name search from the scene root.
    /// </summary>
    public GameObject ccCrystalNumber {
        get {
            if (!mCrystalNumber) {
                mCrystalNumber = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"CrystalNumber");
            }
            return mCrystalNumber;
        }
    }

    public Transform ccCrystalNumberTransform {
        get {
            if (!mCrystalNumberTransform) {
                mCrystalNumberTransform = ccCrystalNumber.transform;
            }
            return mCrystalNumberTransform;
        }
    }

    public RectTransform ccCrystalNumber_RectTransform {
        get {
            if (mCrystalNumber_RectTransform == null) {
                mCrystalNumber_RectTransform = ccCrystalNumber.GetComponent<RectTransform>();
            }
            return mCrystalNumber_RectTransform;
        }
    }

    public CanvasRenderer ccCrystalNumber_CanvasRenderer {
        get {
            if (mCrystalNumber_CanvasRenderer == null) {
                mCrystalNumber_CanvasRenderer = ccCrystalNumber.GetComponent<CanvasRenderer>();
            }
            return mCrystalNumber_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text for the crystal amount, cached once found.
    /// </summary>
    public Text ccCrystalNumber_Text {
        get {
            if (mCrystalNumber_Text == null) {
                mCrystalNumber_Text = ccCrystalNumber.GetComponent<Text>();
            }
            return mCrystalNumber_Text;
        }
    }

    /// <summary>
    /// Crystal icon, whose getters stop at Image.
    /// </summary>
    public GameObject ccCrystalIcon {
        get {
            if (!mCrystalIcon) {
                mCrystalIcon = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"CrystalIcon");
            }
            return mCrystalIcon;
        }
    }

    public Transform ccCrystalIconTransform {
        get {
            if (!mCrystalIconTransform) {
                mCrystalIconTransform = ccCrystalIcon.transform;
            }
            return mCrystalIconTransform;
        }
    }

    public RectTransform ccCrystalIcon_RectTransform {
        get {
            if (mCrystalIcon_RectTransform == null) {
                mCrystalIcon_RectTransform = ccCrystalIcon.GetComponent<RectTransform>();
            }
            return mCrystalIcon_RectTransform;
        }
    }

    public CanvasRenderer ccCrystalIcon_CanvasRenderer {
        get {
            if (mCrystalIcon_CanvasRenderer == null) {
                mCrystalIcon_CanvasRenderer = ccCrystalIcon.GetComponent<CanvasRenderer>();
            }
            return mCrystalIcon_CanvasRenderer;
        }
    }

    public Image ccCrystalIcon_Image {
        get {
            if (mCrystalIcon_Image == null) {
                mCrystalIcon_Image = ccCrystalIcon.GetComponent<Image>();
            }
            return mCrystalIcon_Image;
        }
    }

    /// <summary>
    /// ResPoint exposes only placement data, a Transform and a RectTransform, with no visual
    /// components.
    /// </summary>
    public GameObject ccResPoint {
        get {
            if (!mResPoint) {
                mResPoint = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ResPoint");
            }
            return mResPoint;
        }
    }

    public Transform ccResPointTransform {
        get {
            if (!mResPointTransform) {
                mResPointTransform = ccResPoint.transform;
            }
            return mResPointTransform;
        }
    }

    /// <summary>
    /// For a UI object this is its transform typed as RectTransform; it is null if the object has a
    /// plain Transform.
    /// </summary>
    public RectTransform ccResPoint_RectTransform {
        get {
            if (mResPoint_RectTransform == null) {
                mResPoint_RectTransform = ccResPoint.GetComponent<RectTransform>();
            }
            return mResPoint_RectTransform;
        }
    }

    /// <summary>
    /// InBattle container, cached the same way. The battle elements below are found from the scene
    /// root rather than through this object.
    /// </summary>
    public GameObject ccInBattle {
        get {
            if (!mInBattle) {
                mInBattle = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"InBattle");
            }
            return mInBattle;
        }
    }

    public Transform ccInBattleTransform {
        get {
            if (!mInBattleTransform) {
                mInBattleTransform = ccInBattle.transform;
            }
            return mInBattleTransform;
        }
    }

    public RectTransform ccInBattle_RectTransform {
        get {
            if (mInBattle_RectTransform == null) {
                mInBattle_RectTransform = ccInBattle.GetComponent<RectTransform>();
            }
            return mInBattle_RectTransform;
        }
    }

    /// <summary>
    /// BloodText carries an Outline in addition to Text; both are read from the same cached
    /// GameObject.
    /// </summary>
    public GameObject ccBloodText {
        get {
            if (!mBloodText) {
                mBloodText = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"BloodText");
            }
            return mBloodText;
        }
    }

    public Transform ccBloodTextTransform {
        get {
            if (!mBloodTextTransform) {
                mBloodTextTransform = ccBloodText.transform;
            }
            return mBloodTextTransform;
        }
    }

    public RectTransform ccBloodText_RectTransform {
        get {
            if (mBloodText_RectTransform == null) {
                mBloodText_RectTransform = ccBloodText.GetComponent<RectTransform>();
            }
            return mBloodText_RectTransform;
        }
    }

    public CanvasRenderer ccBloodText_CanvasRenderer {
        get {
            if (mBloodText_CanvasRenderer == null) {
                mBloodText_CanvasRenderer = ccBloodText.GetComponent<CanvasRenderer>();
            }
            return mBloodText_CanvasRenderer;
        }
    }

    /// <summary>
    /// Text of the blood label, cached on first read; its value is not set here.
    /// </summary>
    public Text ccBloodText_Text {
        get {
            if (mBloodText_Text == null) {
                mBloodText_Text = ccBloodText.GetComponent<Text>();
            }
            return mBloodText_Text;
        }
    }

    /// <summary>
    /// Outline is a UnityEngine.UI effect component. Null here means the label has no outline
    /// attached, and GetComponent is then retried on every access.
    /// </summary>
    public Outline ccBloodText_Outline {
        get {
            if (mBloodText_Outline == null) {
                mBloodText_Outline = ccBloodText.GetComponent<Outline>();
            }
            return mBloodText_Outline;
        }
    }

    /// <summary>
    /// KO image. These getters never change its active state or sprite; they only locate and cache
    /// it.
    /// </summary>
    public GameObject ccImageKO {
        get {
            if (!mImageKO) {
                mImageKO = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ImageKO");
            }
            return mImageKO;
        }
    }

    public Transform ccImageKOTransform {
        get {
            if (!mImageKOTransform) {
                mImageKOTransform = ccImageKO.transform;
            }
            return mImageKOTransform;
        }
    }

    public RectTransform ccImageKO_RectTransform {
        get {
            if (mImageKO_RectTransform == null) {
                mImageKO_RectTransform = ccImageKO.GetComponent<RectTransform>();
            }
            return mImageKO_RectTransform;
        }
    }

    public CanvasRenderer ccImageKO_CanvasRenderer {
        get {
            if (mImageKO_CanvasRenderer == null) {
                mImageKO_CanvasRenderer = ccImageKO.GetComponent<CanvasRenderer>();
            }
            return mImageKO_CanvasRenderer;
        }
    }

    /// <summary>
    /// Image component of the KO object, fetched again if destroyed.
    /// </summary>
    public Image ccImageKO_Image {
        get {
            if (mImageKO_Image == null) {
                mImageKO_Image = ccImageKO.GetComponent<Image>();
            }
            return mImageKO_Image;
        }
    }

    /// <summary>
    /// Head-shot image group, the same chain ending at Image.
    /// </summary>
    public GameObject ccImageHeadShot {
        get {
            if (!mImageHeadShot) {
                mImageHeadShot = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ImageHeadShot");
            }
            return mImageHeadShot;
        }
    }

    public Transform ccImageHeadShotTransform {
        get {
            if (!mImageHeadShotTransform) {
                mImageHeadShotTransform = ccImageHeadShot.transform;
            }
            return mImageHeadShotTransform;
        }
    }

    public RectTransform ccImageHeadShot_RectTransform {
        get {
            if (mImageHeadShot_RectTransform == null) {
                mImageHeadShot_RectTransform = ccImageHeadShot.GetComponent<RectTransform>();
            }
            return mImageHeadShot_RectTransform;
        }
    }

    public CanvasRenderer ccImageHeadShot_CanvasRenderer {
        get {
            if (mImageHeadShot_CanvasRenderer == null) {
                mImageHeadShot_CanvasRenderer = ccImageHeadShot.GetComponent<CanvasRenderer>();
            }
            return mImageHeadShot_CanvasRenderer;
        }
    }

    /// <summary>
    /// Image of the head-shot object, cached on first read.
    /// </summary>
    public Image ccImageHeadShot_Image {
        get {
            if (mImageHeadShot_Image == null) {
                mImageHeadShot_Image = ccImageHeadShot.GetComponent<Image>();
            }
            return mImageHeadShot_Image;
        }
    }

    /// <summary>
    /// Arrow image group, found by the literal name "ImageArrow1"; its getters end at
    /// CanvasRenderer.
    /// </summary>
    public GameObject ccImageArrow1 {
        get {
            if (!mImageArrow1) {
                mImageArrow1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject,"ImageArrow1");
            }
            return mImageArrow1;
        }
    }

    public Transform ccImageArrow1Transform {
        get {
            if (!mImageArrow1Transform) {
                mImageArrow1Transform = ccImageArrow1.transform;
            }
            return mImageArrow1Transform;
        }
    }

    public RectTransform ccImageArrow1_RectTransform {
        get {
            if (mImageArrow1_RectTransform == null) {
                mImageArrow1_RectTransform = ccImageArrow1.GetComponent<RectTransform>();
            }
            return mImageArrow1_RectTransform;
        }
    }

    /// <summary>
    /// A destroyed renderer compares equal to null here, so it is fetched again through
    /// ccImageArrow1, which may itself repeat the name search.
    /// </summary>
    public CanvasRenderer ccImageArrow1_CanvasRenderer {
        get {
            if (mImageArrow1_CanvasRenderer == null) {
                mImageArrow1_CanvasRenderer = ccImageArrow1.GetComponent<CanvasRenderer>();
            }
            return mImageArrow1_CanvasRenderer;
        }
    }
}
