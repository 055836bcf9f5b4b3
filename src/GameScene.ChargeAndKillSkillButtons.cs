using UnityEngine;
using UnityEngine.UI;

public partial class GameScene
{
    public RectTransform ccStorageSkillIcon2_RectTransform { 
        get
        {
            if (mStorageSkillIcon2_RectTransform == null)
            {
                mStorageSkillIcon2_RectTransform = ccStorageSkillIcon2.GetComponent<RectTransform>();
            }
            return mStorageSkillIcon2_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillIcon2_CanvasRenderer { 
        get
        {
            if (mStorageSkillIcon2_CanvasRenderer == null)
            {
                mStorageSkillIcon2_CanvasRenderer = ccStorageSkillIcon2.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillIcon2_CanvasRenderer;
        }
    }

    public Image ccStorageSkillIcon2_Image { 
        get
        {
            if (mStorageSkillIcon2_Image == null)
            {
                mStorageSkillIcon2_Image = ccStorageSkillIcon2.GetComponent<Image>();
            }
            return mStorageSkillIcon2_Image;
        }
    }

    public GameObject ccStorageSkillIcon3 {
        get
        {
            if (!mStorageSkillIcon3)
            { 
            mStorageSkillIcon3 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIcon3");
            }
            return mStorageSkillIcon3;
        }
    }

    public UnityEngine.Transform ccStorageSkillIcon3Transform	{
        get
        {
            if (!mStorageSkillIcon3Transform)
            {
                mStorageSkillIcon3Transform = ccStorageSkillIcon3.transform;
            }
            return mStorageSkillIcon3Transform;
        }
    }

    public RectTransform ccStorageSkillIcon3_RectTransform { 
        get
        {
            if (mStorageSkillIcon3_RectTransform == null)
            {
                mStorageSkillIcon3_RectTransform = ccStorageSkillIcon3.GetComponent<RectTransform>();
            }
            return mStorageSkillIcon3_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillIcon3_CanvasRenderer { 
        get
        {
            if (mStorageSkillIcon3_CanvasRenderer == null)
            {
                mStorageSkillIcon3_CanvasRenderer = ccStorageSkillIcon3.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillIcon3_CanvasRenderer;
        }
    }

    public Image ccStorageSkillIcon3_Image { 
        get
        {
            if (mStorageSkillIcon3_Image == null)
            {
                mStorageSkillIcon3_Image = ccStorageSkillIcon3.GetComponent<Image>();
            }
            return mStorageSkillIcon3_Image;
        }
    }

    public GameObject ccStorageSkillI {
        get
        {
            if (!mStorageSkillI)
            { 
            mStorageSkillI = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillI");
            }
            return mStorageSkillI;
        }
    }

    public UnityEngine.Transform ccStorageSkillITransform	{
        get
        {
            if (!mStorageSkillITransform)
            {
                mStorageSkillITransform = ccStorageSkillI.transform;
            }
            return mStorageSkillITransform;
        }
    }

    public RectTransform ccStorageSkillI_RectTransform { 
        get
        {
            if (mStorageSkillI_RectTransform == null)
            {
                mStorageSkillI_RectTransform = ccStorageSkillI.GetComponent<RectTransform>();
            }
            return mStorageSkillI_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillI_CanvasRenderer { 
        get
        {
            if (mStorageSkillI_CanvasRenderer == null)
            {
                mStorageSkillI_CanvasRenderer = ccStorageSkillI.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillI_CanvasRenderer;
        }
    }

    public Image ccStorageSkillI_Image { 
        get
        {
            if (mStorageSkillI_Image == null)
            {
                mStorageSkillI_Image = ccStorageSkillI.GetComponent<Image>();
            }
            return mStorageSkillI_Image;
        }
    }

    public GameObject ccStorageSkillIconImage2 {
        get
        {
            if (!mStorageSkillIconImage2)
            { 
            mStorageSkillIconImage2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIconImage2");
            }
            return mStorageSkillIconImage2;
        }
    }

    public UnityEngine.Transform ccStorageSkillIconImage2Transform	{
        get
        {
            if (!mStorageSkillIconImage2Transform)
            {
                mStorageSkillIconImage2Transform = ccStorageSkillIconImage2.transform;
            }
            return mStorageSkillIconImage2Transform;
        }
    }

    public RectTransform ccStorageSkillIconImage2_RectTransform { 
        get
        {
            if (mStorageSkillIconImage2_RectTransform == null)
            {
                mStorageSkillIconImage2_RectTransform = ccStorageSkillIconImage2.GetComponent<RectTransform>();
            }
            return mStorageSkillIconImage2_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillIconImage2_CanvasRenderer { 
        get
        {
            if (mStorageSkillIconImage2_CanvasRenderer == null)
            {
                mStorageSkillIconImage2_CanvasRenderer = ccStorageSkillIconImage2.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillIconImage2_CanvasRenderer;
        }
    }

    public Image ccStorageSkillIconImage2_Image { 
        get
        {
            if (mStorageSkillIconImage2_Image == null)
            {
                mStorageSkillIconImage2_Image = ccStorageSkillIconImage2.GetComponent<Image>();
            }
            return mStorageSkillIconImage2_Image;
        }
    }

    public Button ccStorageSkillIconImage2_Button { 
        get
        {
            if (mStorageSkillIconImage2_Button == null)
            {
                mStorageSkillIconImage2_Button = ccStorageSkillIconImage2.GetComponent<Button>();
            }
            return mStorageSkillIconImage2_Button;
        }
    }

    public GameObject ccStorageSkillIconImage {
        get
        {
            if (!mStorageSkillIconImage)
            { 
            mStorageSkillIconImage = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIconImage");
            }
            return mStorageSkillIconImage;
        }
    }

    public UnityEngine.Transform ccStorageSkillIconImageTransform	{
        get
        {
            if (!mStorageSkillIconImageTransform)
            {
                mStorageSkillIconImageTransform = ccStorageSkillIconImage.transform;
            }
            return mStorageSkillIconImageTransform;
        }
    }

    public RectTransform ccStorageSkillIconImage_RectTransform { 
        get
        {
            if (mStorageSkillIconImage_RectTransform == null)
            {
                mStorageSkillIconImage_RectTransform = ccStorageSkillIconImage.GetComponent<RectTransform>();
            }
            return mStorageSkillIconImage_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillIconImage_CanvasRenderer { 
        get
        {
            if (mStorageSkillIconImage_CanvasRenderer == null)
            {
                mStorageSkillIconImage_CanvasRenderer = ccStorageSkillIconImage.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillIconImage_CanvasRenderer;
        }
    }

    public Image ccStorageSkillIconImage_Image { 
        get
        {
            if (mStorageSkillIconImage_Image == null)
            {
                mStorageSkillIconImage_Image = ccStorageSkillIconImage.GetComponent<Image>();
            }
            return mStorageSkillIconImage_Image;
        }
    }

    public Button ccStorageSkillIconImage_Button { 
        get
        {
            if (mStorageSkillIconImage_Button == null)
            {
                mStorageSkillIconImage_Button = ccStorageSkillIconImage.GetComponent<Button>();
            }
            return mStorageSkillIconImage_Button;
        }
    }

    public GameObject ccStorageSkillIconFront {
        get
        {
            if (!mStorageSkillIconFront)
            { 
            mStorageSkillIconFront = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillIconFront");
            }
            return mStorageSkillIconFront;
        }
    }

    public UnityEngine.Transform ccStorageSkillIconFrontTransform	{
        get
        {
            if (!mStorageSkillIconFrontTransform)
            {
                mStorageSkillIconFrontTransform = ccStorageSkillIconFront.transform;
            }
            return mStorageSkillIconFrontTransform;
        }
    }

    public RectTransform ccStorageSkillIconFront_RectTransform { 
        get
        {
            if (mStorageSkillIconFront_RectTransform == null)
            {
                mStorageSkillIconFront_RectTransform = ccStorageSkillIconFront.GetComponent<RectTransform>();
            }
            return mStorageSkillIconFront_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillIconFront_CanvasRenderer { 
        get
        {
            if (mStorageSkillIconFront_CanvasRenderer == null)
            {
                mStorageSkillIconFront_CanvasRenderer = ccStorageSkillIconFront.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillIconFront_CanvasRenderer;
        }
    }

    public Image ccStorageSkillIconFront_Image { 
        get
        {
            if (mStorageSkillIconFront_Image == null)
            {
                mStorageSkillIconFront_Image = ccStorageSkillIconFront.GetComponent<Image>();
            }
            return mStorageSkillIconFront_Image;
        }
    }

    public GameObject ccshinning_skill_1 {
        get
        {
            if (!mshinning_skill_1)
            { 
            mshinning_skill_1 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_1");
            }
            return mshinning_skill_1;
        }
    }

    public UnityEngine.Transform ccshinning_skill_1Transform	{
        get
        {
            if (!mshinning_skill_1Transform)
            {
                mshinning_skill_1Transform = ccshinning_skill_1.transform;
            }
            return mshinning_skill_1Transform;
        }
    }

    public RectTransform ccshinning_skill_1_RectTransform { 
        get
        {
            if (mshinning_skill_1_RectTransform == null)
            {
                mshinning_skill_1_RectTransform = ccshinning_skill_1.GetComponent<RectTransform>();
            }
            return mshinning_skill_1_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_1_ParticleSystem { 
        get
        {
            if (mshinning_skill_1_ParticleSystem == null)
            {
                mshinning_skill_1_ParticleSystem = ccshinning_skill_1.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_1_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_1_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_1_ParticleSystemRenderer == null)
            {
                mshinning_skill_1_ParticleSystemRenderer = ccshinning_skill_1.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_1_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_guangquan {
        get
        {
            if (!mshinning_skill_guangquan)
            { 
            mshinning_skill_guangquan = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_guangquan");
            }
            return mshinning_skill_guangquan;
        }
    }

    public UnityEngine.Transform ccshinning_skill_guangquanTransform	{
        get
        {
            if (!mshinning_skill_guangquanTransform)
            {
                mshinning_skill_guangquanTransform = ccshinning_skill_guangquan.transform;
            }
            return mshinning_skill_guangquanTransform;
        }
    }

    public RectTransform ccshinning_skill_guangquan_RectTransform { 
        get
        {
            if (mshinning_skill_guangquan_RectTransform == null)
            {
                mshinning_skill_guangquan_RectTransform = ccshinning_skill_guangquan.GetComponent<RectTransform>();
            }
            return mshinning_skill_guangquan_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_guangquan_ParticleSystem { 
        get
        {
            if (mshinning_skill_guangquan_ParticleSystem == null)
            {
                mshinning_skill_guangquan_ParticleSystem = ccshinning_skill_guangquan.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_guangquan_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_guangquan_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_guangquan_ParticleSystemRenderer == null)
            {
                mshinning_skill_guangquan_ParticleSystemRenderer = ccshinning_skill_guangquan.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_guangquan_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_guangban {
        get
        {
            if (!mshinning_skill_guangban)
            { 
            mshinning_skill_guangban = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_guangban");
            }
            return mshinning_skill_guangban;
        }
    }

    public UnityEngine.Transform ccshinning_skill_guangbanTransform	{
        get
        {
            if (!mshinning_skill_guangbanTransform)
            {
                mshinning_skill_guangbanTransform = ccshinning_skill_guangban.transform;
            }
            return mshinning_skill_guangbanTransform;
        }
    }

    public RectTransform ccshinning_skill_guangban_RectTransform { 
        get
        {
            if (mshinning_skill_guangban_RectTransform == null)
            {
                mshinning_skill_guangban_RectTransform = ccshinning_skill_guangban.GetComponent<RectTransform>();
            }
            return mshinning_skill_guangban_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_guangban_ParticleSystem { 
        get
        {
            if (mshinning_skill_guangban_ParticleSystem == null)
            {
                mshinning_skill_guangban_ParticleSystem = ccshinning_skill_guangban.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_guangban_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_guangban_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_guangban_ParticleSystemRenderer == null)
            {
                mshinning_skill_guangban_ParticleSystemRenderer = ccshinning_skill_guangban.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_guangban_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_quan {
        get
        {
            if (!mshinning_skill_quan)
            { 
            mshinning_skill_quan = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_quan");
            }
            return mshinning_skill_quan;
        }
    }

    public UnityEngine.Transform ccshinning_skill_quanTransform	{
        get
        {
            if (!mshinning_skill_quanTransform)
            {
                mshinning_skill_quanTransform = ccshinning_skill_quan.transform;
            }
            return mshinning_skill_quanTransform;
        }
    }

    public RectTransform ccshinning_skill_quan_RectTransform { 
        get
        {
            if (mshinning_skill_quan_RectTransform == null)
            {
                mshinning_skill_quan_RectTransform = ccshinning_skill_quan.GetComponent<RectTransform>();
            }
            return mshinning_skill_quan_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_quan_ParticleSystem { 
        get
        {
            if (mshinning_skill_quan_ParticleSystem == null)
            {
                mshinning_skill_quan_ParticleSystem = ccshinning_skill_quan.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_quan_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_quan_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_quan_ParticleSystemRenderer == null)
            {
                mshinning_skill_quan_ParticleSystemRenderer = ccshinning_skill_quan.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_quan_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_idle {
        get
        {
            if (!mshinning_skill_idle)
            { 
            mshinning_skill_idle = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_idle");
            }
            return mshinning_skill_idle;
        }
    }

    public UnityEngine.Transform ccshinning_skill_idleTransform	{
        get
        {
            if (!mshinning_skill_idleTransform)
            {
                mshinning_skill_idleTransform = ccshinning_skill_idle.transform;
            }
            return mshinning_skill_idleTransform;
        }
    }

    public RectTransform ccshinning_skill_idle_RectTransform { 
        get
        {
            if (mshinning_skill_idle_RectTransform == null)
            {
                mshinning_skill_idle_RectTransform = ccshinning_skill_idle.GetComponent<RectTransform>();
            }
            return mshinning_skill_idle_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_idle_ParticleSystem { 
        get
        {
            if (mshinning_skill_idle_ParticleSystem == null)
            {
                mshinning_skill_idle_ParticleSystem = ccshinning_skill_idle.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_idle_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_idle_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_idle_ParticleSystemRenderer == null)
            {
                mshinning_skill_idle_ParticleSystemRenderer = ccshinning_skill_idle.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_idle_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_giow {
        get
        {
            if (!mshinning_skill_giow)
            { 
            mshinning_skill_giow = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_giow");
            }
            return mshinning_skill_giow;
        }
    }

    public UnityEngine.Transform ccshinning_skill_giowTransform	{
        get
        {
            if (!mshinning_skill_giowTransform)
            {
                mshinning_skill_giowTransform = ccshinning_skill_giow.transform;
            }
            return mshinning_skill_giowTransform;
        }
    }

    public Transform ccshinning_skill_giow_Transform { 
        get
        {
            if (mshinning_skill_giow_Transform == null)
            {
                mshinning_skill_giow_Transform = ccshinning_skill_giow.GetComponent<Transform>();
            }
            return mshinning_skill_giow_Transform;
        }
    }

    public ParticleSystem ccshinning_skill_giow_ParticleSystem { 
        get
        {
            if (mshinning_skill_giow_ParticleSystem == null)
            {
                mshinning_skill_giow_ParticleSystem = ccshinning_skill_giow.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_giow_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_giow_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_giow_ParticleSystemRenderer == null)
            {
                mshinning_skill_giow_ParticleSystemRenderer = ccshinning_skill_giow.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_giow_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_2 {
        get
        {
            if (!mshinning_skill_2)
            { 
            mshinning_skill_2 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_2");
            }
            return mshinning_skill_2;
        }
    }

    public UnityEngine.Transform ccshinning_skill_2Transform	{
        get
        {
            if (!mshinning_skill_2Transform)
            {
                mshinning_skill_2Transform = ccshinning_skill_2.transform;
            }
            return mshinning_skill_2Transform;
        }
    }

    public RectTransform ccshinning_skill_2_RectTransform { 
        get
        {
            if (mshinning_skill_2_RectTransform == null)
            {
                mshinning_skill_2_RectTransform = ccshinning_skill_2.GetComponent<RectTransform>();
            }
            return mshinning_skill_2_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_2_ParticleSystem { 
        get
        {
            if (mshinning_skill_2_ParticleSystem == null)
            {
                mshinning_skill_2_ParticleSystem = ccshinning_skill_2.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_2_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_2_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_2_ParticleSystemRenderer == null)
            {
                mshinning_skill_2_ParticleSystemRenderer = ccshinning_skill_2.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_2_ParticleSystemRenderer;
        }
    }

    public GameObject ccshinning_skill_3 {
        get
        {
            if (!mshinning_skill_3)
            { 
            mshinning_skill_3 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "shinning_skill_3");
            }
            return mshinning_skill_3;
        }
    }

    public UnityEngine.Transform ccshinning_skill_3Transform	{
        get
        {
            if (!mshinning_skill_3Transform)
            {
                mshinning_skill_3Transform = ccshinning_skill_3.transform;
            }
            return mshinning_skill_3Transform;
        }
    }

    public RectTransform ccshinning_skill_3_RectTransform { 
        get
        {
            if (mshinning_skill_3_RectTransform == null)
            {
                mshinning_skill_3_RectTransform = ccshinning_skill_3.GetComponent<RectTransform>();
            }
            return mshinning_skill_3_RectTransform;
        }
    }

    public ParticleSystem ccshinning_skill_3_ParticleSystem { 
        get
        {
            if (mshinning_skill_3_ParticleSystem == null)
            {
                mshinning_skill_3_ParticleSystem = ccshinning_skill_3.GetComponent<ParticleSystem>();
            }
            return mshinning_skill_3_ParticleSystem;
        }
    }

    public ParticleSystemRenderer ccshinning_skill_3_ParticleSystemRenderer { 
        get
        {
            if (mshinning_skill_3_ParticleSystemRenderer == null)
            {
                mshinning_skill_3_ParticleSystemRenderer = ccshinning_skill_3.GetComponent<ParticleSystemRenderer>();
            }
            return mshinning_skill_3_ParticleSystemRenderer;
        }
    }

    public GameObject ccStorageSkillLock {
        get
        {
            if (!mStorageSkillLock)
            { 
            mStorageSkillLock = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "StorageSkillLock");
            }
            return mStorageSkillLock;
        }
    }

    public UnityEngine.Transform ccStorageSkillLockTransform	{
        get
        {
            if (!mStorageSkillLockTransform)
            {
                mStorageSkillLockTransform = ccStorageSkillLock.transform;
            }
            return mStorageSkillLockTransform;
        }
    }

    public RectTransform ccStorageSkillLock_RectTransform { 
        get
        {
            if (mStorageSkillLock_RectTransform == null)
            {
                mStorageSkillLock_RectTransform = ccStorageSkillLock.GetComponent<RectTransform>();
            }
            return mStorageSkillLock_RectTransform;
        }
    }

    public CanvasRenderer ccStorageSkillLock_CanvasRenderer { 
        get
        {
            if (mStorageSkillLock_CanvasRenderer == null)
            {
                mStorageSkillLock_CanvasRenderer = ccStorageSkillLock.GetComponent<CanvasRenderer>();
            }
            return mStorageSkillLock_CanvasRenderer;
        }
    }

    public Image ccStorageSkillLock_Image { 
        get
        {
            if (mStorageSkillLock_Image == null)
            {
                mStorageSkillLock_Image = ccStorageSkillLock.GetComponent<Image>();
            }
            return mStorageSkillLock_Image;
        }
    }

    public GameObject ccKillSkill {
        get
        {
            if (!mKillSkill)
            { 
            mKillSkill = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "KillSkill");
            }
            return mKillSkill;
        }
    }

    public UnityEngine.Transform ccKillSkillTransform	{
        get
        {
            if (!mKillSkillTransform)
            {
                mKillSkillTransform = ccKillSkill.transform;
            }
            return mKillSkillTransform;
        }
    }

    public RectTransform ccKillSkill_RectTransform { 
        get
        {
            if (mKillSkill_RectTransform == null)
            {
                mKillSkill_RectTransform = ccKillSkill.GetComponent<RectTransform>();
            }
            return mKillSkill_RectTransform;
        }
    }

    public CanvasRenderer ccKillSkill_CanvasRenderer { 
        get
        {
            if (mKillSkill_CanvasRenderer == null)
            {
                mKillSkill_CanvasRenderer = ccKillSkill.GetComponent<CanvasRenderer>();
            }
            return mKillSkill_CanvasRenderer;
        }
    }

    public Button ccKillSkill_Button { 
        get
        {
            if (mKillSkill_Button == null)
            {
                mKillSkill_Button = ccKillSkill.GetComponent<Button>();
            }
            return mKillSkill_Button;
        }
    }

    public GameObject ccSkillIconBg {
        get
        {
            if (!mSkillIconBg)
            { 
            mSkillIconBg = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "SkillIconBg");
            }
            return mSkillIconBg;
        }
    }

    public UnityEngine.Transform ccSkillIconBgTransform	{
        get
        {
            if (!mSkillIconBgTransform)
            {
                mSkillIconBgTransform = ccSkillIconBg.transform;
            }
            return mSkillIconBgTransform;
        }
    }

    public RectTransform ccSkillIconBg_RectTransform { 
        get
        {
            if (mSkillIconBg_RectTransform == null)
            {
                mSkillIconBg_RectTransform = ccSkillIconBg.GetComponent<RectTransform>();
            }
            return mSkillIconBg_RectTransform;
        }
    }

    public CanvasRenderer ccSkillIconBg_CanvasRenderer { 
        get
        {
            if (mSkillIconBg_CanvasRenderer == null)
            {
                mSkillIconBg_CanvasRenderer = ccSkillIconBg.GetComponent<CanvasRenderer>();
            }
            return mSkillIconBg_CanvasRenderer;
        }
    }

    public Image ccSkillIconBg_Image { 
        get
        {
            if (mSkillIconBg_Image == null)
            {
                mSkillIconBg_Image = ccSkillIconBg.GetComponent<Image>();
            }
            return mSkillIconBg_Image;
        }
    }
}
