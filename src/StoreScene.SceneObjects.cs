/*
 * Lazily finds and caches references to named objects in the store scene's hierarchy, and to
 * components on those objects, so other code can reach them through properties instead of
 * searching again. Each group starts with a GameObject property that looks up a fixed name string
 * under this component's GameObject through YHUtils. Every Transform or component property in a
 * group reads that GameObject property first, so the first read of any member of a group triggers
 * its search. Results are kept in backing fields and reused until the cached value tests as null
 * or destroyed; the next read then runs the lookup again. All members are read-only getters, and
 * groups share nothing except the root gameObject that every search starts from.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class StoreScene : SceneBase {
    #region 访问器

    #region ccStoreScene
    /// <summary>
    /// Returns the GameObject this component is attached to and caches it. Unlike the other groups,
    /// no search happens here. This root is also where every name lookup below begins.
    /// </summary>
    public GameObject ccStoreScene {
        get {
            // Unity's implicit bool conversion is false both for an unassigned field and for a
            // destroyed object. Because of that, the cache refills after destruction instead of
            // handing back a dead reference. An inactive object still converts to true and stays
            // cached.
            if (!mStoreScene)
                mStoreScene = gameObject;
            return mStoreScene;
        }
    }

    /// <summary>
    /// Reads .transform from ccStoreScene and caches it. This property and ccStoreScene_Transform
    /// return the same Transform but keep separate fields, so filling one does not fill the other.
    /// </summary>
    public Transform ccStoreSceneTransform {
        get {
            if (!mStoreSceneTransform)
                mStoreSceneTransform = ccStoreScene.transform;
            return mStoreSceneTransform;
        }
    }

    /// <summary>
    /// Gets the Transform through GetComponent rather than the .transform property. The result
    /// always equals ccStoreSceneTransform, because a GameObject carries exactly one Transform.
    /// </summary>
    public Transform ccStoreScene_Transform {
        get {
            // UnityEngine.Object overloads == null, so a destroyed component also counts as null
            // here and is fetched again on the next read.
            if (mStoreScene_Transform == null)
                mStoreScene_Transform = ccStoreScene.GetComponent<Transform>();
            return mStoreScene_Transform;
        }
    }

    /// <summary>
    /// Returns the first StoreScene component on the same GameObject. That is this instance when
    /// only one StoreScene is attached there.
    /// </summary>
    public StoreScene ccStoreScene_StoreScene {
        get {
            if (mStoreScene_StoreScene == null)
                mStoreScene_StoreScene = ccStoreScene.GetComponent<StoreScene>();
            return mStoreScene_StoreScene;
        }
    }

    #endregion

    #region ccArt3D
    /// <summary>
    /// Looks up "Art3D" under the scene root through YHUtils and caches the result. The lookup
    /// depends only on this string, so it has to stay in step with the object's name in the scene.
    /// </summary>
    public GameObject ccArt3D {
        get {
            // When the lookup yields null, nothing usable is stored. Every later read then
            // performs a fresh search, so a missing object costs a search on each access.
            if (!mArt3D)
                mArt3D = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Art3D");
            return mArt3D;
        }
    }

    /// <summary>
    /// Reads ccArt3D first, so the first access triggers the "Art3D" search. If that search found
    /// nothing, reading .transform on the result throws instead of returning null.
    /// </summary>
    public Transform ccArt3DTransform {
        get {
            if (!mArt3DTransform)
                mArt3DTransform = ccArt3D.transform;
            return mArt3DTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccArt3DTransform, reached through GetComponent and cached in
    /// its own field.
    /// </summary>
    public Transform ccArt3D_Transform {
        get {
            if (mArt3D_Transform == null)
                mArt3D_Transform = ccArt3D.GetComponent<Transform>();
            return mArt3D_Transform;
        }
    }

    #endregion

    #region ccMainCamera
    /// <summary>
    /// Finds the camera object by its object name "MainCamera" under this root. It does not go
    /// through tags or Camera.main.
    /// </summary>
    public GameObject ccMainCamera {
        get {
            if (!mMainCamera)
                mMainCamera = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "MainCamera");
            return mMainCamera;
        }
    }

    /// <summary>
    /// Caches the camera object's Transform through .transform. A destroyed object fails the bool
    /// test on the next read and is replaced.
    /// </summary>
    public Transform ccMainCameraTransform {
        get {
            if (!mMainCameraTransform)
                mMainCameraTransform = ccMainCamera.transform;
            return mMainCameraTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccMainCameraTransform, through GetComponent with a separate
    /// cache.
    /// </summary>
    public Transform ccMainCamera_Transform {
        get {
            if (mMainCamera_Transform == null)
                mMainCamera_Transform = ccMainCamera.GetComponent<Transform>();
            return mMainCamera_Transform;
        }
    }

    /// <summary>
    /// Returns the Camera component on the "MainCamera" object. If that object has no Camera, the
    /// property returns null and calls GetComponent again on every later read.
    /// </summary>
    public Camera ccMainCamera_Camera {
        get {
            // ccMainCamera runs before GetComponent here. A missing "MainCamera" object therefore
            // throws at this line rather than producing a null Camera.
            if (mMainCamera_Camera == null)
                mMainCamera_Camera = ccMainCamera.GetComponent<Camera>();
            return mMainCamera_Camera;
        }
    }

    #endregion

    #region ccFighterPoint
    /// <summary>
    /// Same lookup pattern, keyed on "FighterPoint". All four FighterPoint properties depend on
    /// this getter to decide which object they describe.
    /// </summary>
    public GameObject ccFighterPoint {
        get {
            if (!mFighterPoint)
                mFighterPoint = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "FighterPoint");
            return mFighterPoint;
        }
    }

    /// <summary>
    /// Caches the FighterPoint Transform; it is refetched only after the cached one is destroyed.
    /// </summary>
    public Transform ccFighterPointTransform {
        get {
            if (!mFighterPointTransform)
                mFighterPointTransform = ccFighterPoint.transform;
            return mFighterPointTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccFighterPointTransform, via GetComponent, with its own field.
    /// </summary>
    public Transform ccFighterPoint_Transform {
        get {
            if (mFighterPoint_Transform == null)
                mFighterPoint_Transform = ccFighterPoint.GetComponent<Transform>();
            return mFighterPoint_Transform;
        }
    }

    /// <summary>
    /// Returns the first BoxCollider on the FighterPoint object when several are attached, and null
    /// when there is none.
    /// </summary>
    public BoxCollider ccFighterPoint_BoxCollider {
        get {
            // This cache is separate from the GameObject cache. If the BoxCollider alone is
            // destroyed while FighterPoint survives, only this field refetches. If FighterPoint
            // itself is destroyed, the collider goes with it, so this field also tests null and is
            // resolved again through the newly found object.
            if (mFighterPoint_BoxCollider == null)
                mFighterPoint_BoxCollider = ccFighterPoint.GetComponent<BoxCollider>();
            return mFighterPoint_BoxCollider;
        }
    }

    #endregion

    #region ccNormalRoom
    /// <summary>
    /// Same lookup pattern, keyed on "NormalRoom", with one extra accessor for an Animation
    /// component.
    /// </summary>
    public GameObject ccNormalRoom {
        get {
            if (!mNormalRoom)
                mNormalRoom = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "NormalRoom");
            return mNormalRoom;
        }
    }

    /// <summary>
    /// Caches NormalRoom's Transform through .transform, and the first read triggers the
    /// "NormalRoom" search.
    /// </summary>
    public Transform ccNormalRoomTransform {
        get {
            if (!mNormalRoomTransform)
                mNormalRoomTransform = ccNormalRoom.transform;
            return mNormalRoomTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccNormalRoomTransform, via GetComponent with a separate field.
    /// </summary>
    public Transform ccNormalRoom_Transform {
        get {
            if (mNormalRoom_Transform == null)
                mNormalRoom_Transform = ccNormalRoom.GetComponent<Transform>();
            return mNormalRoom_Transform;
        }
    }

    /// <summary>
    /// Returns the Animation component on NormalRoom. This is the legacy Animation type, not the
    /// Animator used by the light and taizi_01 groups. It is null if NormalRoom has none.
    /// </summary>
    public Animation ccNormalRoom_Animation {
        get {
            if (mNormalRoom_Animation == null)
                mNormalRoom_Animation = ccNormalRoom.GetComponent<Animation>();
            return mNormalRoom_Animation;
        }
    }

    #endregion

    #region cclight02
    /// <summary>
    /// Same lookup pattern, keyed on "light02". All six light02 properties route through this
    /// getter.
    /// </summary>
    public GameObject cclight02 {
        get {
            if (!mlight02)
                mlight02 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "light02");
            return mlight02;
        }
    }

    /// <summary>
    /// Caches light02's Transform, which is reset only when the cached Transform is destroyed.
    /// </summary>
    public Transform cclight02Transform {
        get {
            if (!mlight02Transform)
                mlight02Transform = cclight02.transform;
            return mlight02Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cclight02Transform, through GetComponent and a separate field.
    /// </summary>
    public Transform cclight02_Transform {
        get {
            if (mlight02_Transform == null)
                mlight02_Transform = cclight02.GetComponent<Transform>();
            return mlight02_Transform;
        }
    }

    /// <summary>
    /// Returns light02's MeshFilter. Example: the first read calls cclight02, which searches for
    /// "light02" and stores the object. GetComponent&lt;MeshFilter&gt;() then fills this field, and
    /// a second read returns the field directly.
    /// </summary>
    public MeshFilter cclight02_MeshFilter {
        get {
            if (mlight02_MeshFilter == null)
                mlight02_MeshFilter = cclight02.GetComponent<MeshFilter>();
            return mlight02_MeshFilter;
        }
    }

    /// <summary>
    /// Returns light02's MeshRenderer from its own cache. It does not share the MeshFilter field,
    /// so each component type costs one GetComponent call on first use.
    /// </summary>
    public MeshRenderer cclight02_MeshRenderer {
        get {
            if (mlight02_MeshRenderer == null)
                mlight02_MeshRenderer = cclight02.GetComponent<MeshRenderer>();
            return mlight02_MeshRenderer;
        }
    }

    /// <summary>
    /// Returns light02's Animator, or null if the object has none; a null result is looked up again
    /// on each read.
    /// </summary>
    public Animator cclight02_Animator {
        get {
            if (mlight02_Animator == null)
                mlight02_Animator = cclight02.GetComponent<Animator>();
            return mlight02_Animator;
        }
    }

    #endregion

    #region cclight01
    /// <summary>
    /// Same lookup pattern, keyed on "light01". This group exposes Transform and Animator but no
    /// mesh components.
    /// </summary>
    public GameObject cclight01 {
        get {
            if (!mlight01)
                mlight01 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "light01");
            return mlight01;
        }
    }

    /// <summary>
    /// Caches light01's Transform through .transform.
    /// </summary>
    public Transform cclight01Transform {
        get {
            if (!mlight01Transform)
                mlight01Transform = cclight01.transform;
            return mlight01Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cclight01Transform, through GetComponent.
    /// </summary>
    public Transform cclight01_Transform {
        get {
            if (mlight01_Transform == null)
                mlight01_Transform = cclight01.GetComponent<Transform>();
            return mlight01_Transform;
        }
    }

    /// <summary>
    /// Returns light01's Animator, resolved through cclight01. A missing "light01" object throws
    /// before GetComponent runs.
    /// </summary>
    public Animator cclight01_Animator {
        get {
            if (mlight01_Animator == null)
                mlight01_Animator = cclight01.GetComponent<Animator>();
            return mlight01_Animator;
        }
    }

    #endregion

    #region cclightmesh
    /// <summary>
    /// Same lookup pattern, keyed on "lightmesh".
    /// </summary>
    public GameObject cclightmesh {
        get {
            if (!mlightmesh)
                mlightmesh = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "lightmesh");
            return mlightmesh;
        }
    }

    /// <summary>
    /// Caches lightmesh's Transform; the first access performs the "lightmesh" search.
    /// </summary>
    public Transform cclightmeshTransform {
        get {
            if (!mlightmeshTransform)
                mlightmeshTransform = cclightmesh.transform;
            return mlightmeshTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cclightmeshTransform, through GetComponent with its own field.
    /// </summary>
    public Transform cclightmesh_Transform {
        get {
            if (mlightmesh_Transform == null)
                mlightmesh_Transform = cclightmesh.GetComponent<Transform>();
            return mlightmesh_Transform;
        }
    }

    /// <summary>
    /// Returns lightmesh's MeshFilter, cached separately from its MeshRenderer.
    /// </summary>
    public MeshFilter cclightmesh_MeshFilter {
        get {
            if (mlightmesh_MeshFilter == null)
                mlightmesh_MeshFilter = cclightmesh.GetComponent<MeshFilter>();
            return mlightmesh_MeshFilter;
        }
    }

    /// <summary>
    /// Returns lightmesh's MeshRenderer, or null if absent; a null result is fetched again on every
    /// read.
    /// </summary>
    public MeshRenderer cclightmesh_MeshRenderer {
        get {
            if (mlightmesh_MeshRenderer == null)
                mlightmesh_MeshRenderer = cclightmesh.GetComponent<MeshRenderer>();
            return mlightmesh_MeshRenderer;
        }
    }

    #endregion

    #region ccmap
    /// <summary>
    /// Same lookup pattern, keyed on "map". This group offers only the object and its Transform.
    /// </summary>
    public GameObject ccmap {
        get {
            if (!mmap)
                mmap = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "map");
            return mmap;
        }
    }

    /// <summary>
    /// Caches map's Transform through .transform.
    /// </summary>
    public Transform ccmapTransform {
        get {
            if (!mmapTransform)
                mmapTransform = ccmap.transform;
            return mmapTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccmapTransform, via GetComponent.
    /// </summary>
    public Transform ccmap_Transform {
        get {
            if (mmap_Transform == null)
                mmap_Transform = ccmap.GetComponent<Transform>();
            return mmap_Transform;
        }
    }

    #endregion

    #region cctaizi_01
    /// <summary>
    /// Same lookup pattern, keyed on "taizi_01". Its group exposes Transform, MeshFilter,
    /// MeshRenderer and Animator.
    /// </summary>
    public GameObject cctaizi_01 {
        get {
            if (!mtaizi_01)
                mtaizi_01 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "taizi_01");
            return mtaizi_01;
        }
    }

    /// <summary>
    /// Caches taizi_01's Transform; the first access triggers the "taizi_01" search.
    /// </summary>
    public Transform cctaizi_01Transform {
        get {
            if (!mtaizi_01Transform)
                mtaizi_01Transform = cctaizi_01.transform;
            return mtaizi_01Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cctaizi_01Transform, through GetComponent.
    /// </summary>
    public Transform cctaizi_01_Transform {
        get {
            if (mtaizi_01_Transform == null)
                mtaizi_01_Transform = cctaizi_01.GetComponent<Transform>();
            return mtaizi_01_Transform;
        }
    }

    /// <summary>
    /// Returns taizi_01's MeshFilter, fetched once and reused while it is alive.
    /// </summary>
    public MeshFilter cctaizi_01_MeshFilter {
        get {
            if (mtaizi_01_MeshFilter == null)
                mtaizi_01_MeshFilter = cctaizi_01.GetComponent<MeshFilter>();
            return mtaizi_01_MeshFilter;
        }
    }

    /// <summary>
    /// Returns taizi_01's MeshRenderer from its own field.
    /// </summary>
    public MeshRenderer cctaizi_01_MeshRenderer {
        get {
            if (mtaizi_01_MeshRenderer == null)
                mtaizi_01_MeshRenderer = cctaizi_01.GetComponent<MeshRenderer>();
            return mtaizi_01_MeshRenderer;
        }
    }

    /// <summary>
    /// Returns taizi_01's Animator. If the object has none, each read repeats GetComponent and
    /// returns null.
    /// </summary>
    public Animator cctaizi_01_Animator {
        get {
            if (mtaizi_01_Animator == null)
                mtaizi_01_Animator = cctaizi_01.GetComponent<Animator>();
            return mtaizi_01_Animator;
        }
    }

    #endregion

    #region cctaizi_light
    /// <summary>
    /// Same lookup pattern, keyed on "taizi_light". This is a separate search from "taizi_01", and
    /// the two caches never affect each other.
    /// </summary>
    public GameObject cctaizi_light {
        get {
            if (!mtaizi_light)
                mtaizi_light = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "taizi_light");
            return mtaizi_light;
        }
    }

    /// <summary>
    /// Caches taizi_light's Transform through .transform.
    /// </summary>
    public Transform cctaizi_lightTransform {
        get {
            if (!mtaizi_lightTransform)
                mtaizi_lightTransform = cctaizi_light.transform;
            return mtaizi_lightTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cctaizi_lightTransform, via GetComponent.
    /// </summary>
    public Transform cctaizi_light_Transform {
        get {
            if (mtaizi_light_Transform == null)
                mtaizi_light_Transform = cctaizi_light.GetComponent<Transform>();
            return mtaizi_light_Transform;
        }
    }

    /// <summary>
    /// Returns taizi_light's MeshFilter.
    /// </summary>
    public MeshFilter cctaizi_light_MeshFilter {
        get {
            if (mtaizi_light_MeshFilter == null)
                mtaizi_light_MeshFilter = cctaizi_light.GetComponent<MeshFilter>();
            return mtaizi_light_MeshFilter;
        }
    }

    /// <summary>
    /// Returns taizi_light's MeshRenderer, cached apart from the MeshFilter.
    /// </summary>
    public MeshRenderer cctaizi_light_MeshRenderer {
        get {
            if (mtaizi_light_MeshRenderer == null)
                mtaizi_light_MeshRenderer = cctaizi_light.GetComponent<MeshRenderer>();
            return mtaizi_light_MeshRenderer;
        }
    }

    #endregion

    #region ccCylinder001
    /// <summary>
    /// Same lookup pattern, keyed on "Cylinder001".
    /// </summary>
    public GameObject ccCylinder001 {
        get {
            if (!mCylinder001)
                mCylinder001 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "Cylinder001");
            return mCylinder001;
        }
    }

    /// <summary>
    /// Caches Cylinder001's Transform; the first read performs the name search.
    /// </summary>
    public Transform ccCylinder001Transform {
        get {
            if (!mCylinder001Transform)
                mCylinder001Transform = ccCylinder001.transform;
            return mCylinder001Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccCylinder001Transform, through GetComponent.
    /// </summary>
    public Transform ccCylinder001_Transform {
        get {
            if (mCylinder001_Transform == null)
                mCylinder001_Transform = ccCylinder001.GetComponent<Transform>();
            return mCylinder001_Transform;
        }
    }

    /// <summary>
    /// Returns Cylinder001's MeshFilter.
    /// </summary>
    public MeshFilter ccCylinder001_MeshFilter {
        get {
            if (mCylinder001_MeshFilter == null)
                mCylinder001_MeshFilter = ccCylinder001.GetComponent<MeshFilter>();
            return mCylinder001_MeshFilter;
        }
    }

    /// <summary>
    /// Returns Cylinder001's MeshRenderer, or null if it has none.
    /// </summary>
    public MeshRenderer ccCylinder001_MeshRenderer {
        get {
            if (mCylinder001_MeshRenderer == null)
                mCylinder001_MeshRenderer = ccCylinder001.GetComponent<MeshRenderer>();
            return mCylinder001_MeshRenderer;
        }
    }

    #endregion

    #region ccbainfuxia
    /// <summary>
    /// Same lookup pattern, keyed on "bainfuxia".
    /// </summary>
    public GameObject ccbainfuxia {
        get {
            if (!mbainfuxia)
                mbainfuxia = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "bainfuxia");
            return mbainfuxia;
        }
    }

    /// <summary>
    /// Caches bainfuxia's Transform through .transform.
    /// </summary>
    public Transform ccbainfuxiaTransform {
        get {
            if (!mbainfuxiaTransform)
                mbainfuxiaTransform = ccbainfuxia.transform;
            return mbainfuxiaTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccbainfuxiaTransform, via GetComponent.
    /// </summary>
    public Transform ccbainfuxia_Transform {
        get {
            if (mbainfuxia_Transform == null)
                mbainfuxia_Transform = ccbainfuxia.GetComponent<Transform>();
            return mbainfuxia_Transform;
        }
    }

    /// <summary>
    /// Returns bainfuxia's MeshFilter.
    /// </summary>
    public MeshFilter ccbainfuxia_MeshFilter {
        get {
            if (mbainfuxia_MeshFilter == null)
                mbainfuxia_MeshFilter = ccbainfuxia.GetComponent<MeshFilter>();
            return mbainfuxia_MeshFilter;
        }
    }

    /// <summary>
    /// Returns bainfuxia's MeshRenderer from its own field.
    /// </summary>
    public MeshRenderer ccbainfuxia_MeshRenderer {
        get {
            if (mbainfuxia_MeshRenderer == null)
                mbainfuxia_MeshRenderer = ccbainfuxia.GetComponent<MeshRenderer>();
            return mbainfuxia_MeshRenderer;
        }
    }

    #endregion

    #region ccdasha
    /// <summary>
    /// Same lookup pattern, keyed on "dasha". Its group adds an Animator alongside the mesh
    /// components.
    /// </summary>
    public GameObject ccdasha {
        get {
            if (!mdasha)
                mdasha = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "dasha");
            return mdasha;
        }
    }

    /// <summary>
    /// Caches dasha's Transform; the first access triggers the "dasha" search.
    /// </summary>
    public Transform ccdashaTransform {
        get {
            if (!mdashaTransform)
                mdashaTransform = ccdasha.transform;
            return mdashaTransform;
        }
    }

    /// <summary>
    /// Returns the same Transform as ccdashaTransform, through GetComponent.
    /// </summary>
    public Transform ccdasha_Transform {
        get {
            if (mdasha_Transform == null)
                mdasha_Transform = ccdasha.GetComponent<Transform>();
            return mdasha_Transform;
        }
    }

    /// <summary>
    /// Returns dasha's MeshFilter.
    /// </summary>
    public MeshFilter ccdasha_MeshFilter {
        get {
            if (mdasha_MeshFilter == null)
                mdasha_MeshFilter = ccdasha.GetComponent<MeshFilter>();
            return mdasha_MeshFilter;
        }
    }

    /// <summary>
    /// Returns dasha's MeshRenderer.
    /// </summary>
    public MeshRenderer ccdasha_MeshRenderer {
        get {
            if (mdasha_MeshRenderer == null)
                mdasha_MeshRenderer = ccdasha.GetComponent<MeshRenderer>();
            return mdasha_MeshRenderer;
        }
    }

    /// <summary>
    /// Returns dasha's Animator. Like every accessor here, it should be read from Unity's main
    /// thread, since GetComponent is a Unity API call.
    /// </summary>
    public Animator ccdasha_Animator {
        get {
            if (mdasha_Animator == null)
                mdasha_Animator = ccdasha.GetComponent<Animator>();
            return mdasha_Animator;
        }
    }

    #endregion

    #region cchouse00
    /// <summary>
    /// Same lookup pattern, keyed on "house00". This group offers only the object and its
    /// Transform, with no mesh accessors.
    /// </summary>
    public GameObject cchouse00 {
        get {
            if (!mhouse00)
                mhouse00 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house00");
            return mhouse00;
        }
    }

    /// <summary>
    /// Caches house00's Transform through .transform.
    /// </summary>
    public Transform cchouse00Transform {
        get {
            if (!mhouse00Transform)
                mhouse00Transform = cchouse00.transform;
            return mhouse00Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse00Transform, via GetComponent.
    /// </summary>
    public Transform cchouse00_Transform {
        get {
            if (mhouse00_Transform == null)
                mhouse00_Transform = cchouse00.GetComponent<Transform>();
            return mhouse00_Transform;
        }
    }

    #endregion

    #region cchouse01
    /// <summary>
    /// Same lookup pattern, keyed on "house01". Each houseNN group runs its own search, so reading
    /// several houses costs one search per house on first use.
    /// </summary>
    public GameObject cchouse01 {
        get {
            if (!mhouse01)
                mhouse01 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house01");
            return mhouse01;
        }
    }

    /// <summary>
    /// Caches house01's Transform.
    /// </summary>
    public Transform cchouse01Transform {
        get {
            if (!mhouse01Transform)
                mhouse01Transform = cchouse01.transform;
            return mhouse01Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse01Transform, through GetComponent.
    /// </summary>
    public Transform cchouse01_Transform {
        get {
            if (mhouse01_Transform == null)
                mhouse01_Transform = cchouse01.GetComponent<Transform>();
            return mhouse01_Transform;
        }
    }

    /// <summary>
    /// Returns house01's MeshFilter.
    /// </summary>
    public MeshFilter cchouse01_MeshFilter {
        get {
            if (mhouse01_MeshFilter == null)
                mhouse01_MeshFilter = cchouse01.GetComponent<MeshFilter>();
            return mhouse01_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house01's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse01_MeshRenderer {
        get {
            if (mhouse01_MeshRenderer == null)
                mhouse01_MeshRenderer = cchouse01.GetComponent<MeshRenderer>();
            return mhouse01_MeshRenderer;
        }
    }

    #endregion

    #region cchouse02
    /// <summary>
    /// Same lookup pattern, keyed on "house02".
    /// </summary>
    public GameObject cchouse02 {
        get {
            if (!mhouse02)
                mhouse02 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house02");
            return mhouse02;
        }
    }

    /// <summary>
    /// Caches house02's Transform.
    /// </summary>
    public Transform cchouse02Transform {
        get {
            if (!mhouse02Transform)
                mhouse02Transform = cchouse02.transform;
            return mhouse02Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse02Transform, via GetComponent.
    /// </summary>
    public Transform cchouse02_Transform {
        get {
            if (mhouse02_Transform == null)
                mhouse02_Transform = cchouse02.GetComponent<Transform>();
            return mhouse02_Transform;
        }
    }

    /// <summary>
    /// Returns house02's MeshFilter.
    /// </summary>
    public MeshFilter cchouse02_MeshFilter {
        get {
            if (mhouse02_MeshFilter == null)
                mhouse02_MeshFilter = cchouse02.GetComponent<MeshFilter>();
            return mhouse02_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house02's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse02_MeshRenderer {
        get {
            if (mhouse02_MeshRenderer == null)
                mhouse02_MeshRenderer = cchouse02.GetComponent<MeshRenderer>();
            return mhouse02_MeshRenderer;
        }
    }

    #endregion

    #region cchouse03
    /// <summary>
    /// Same lookup pattern, keyed on "house03".
    /// </summary>
    public GameObject cchouse03 {
        get {
            if (!mhouse03)
                mhouse03 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house03");
            return mhouse03;
        }
    }

    /// <summary>
    /// Caches house03's Transform.
    /// </summary>
    public Transform cchouse03Transform {
        get {
            if (!mhouse03Transform)
                mhouse03Transform = cchouse03.transform;
            return mhouse03Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse03Transform, via GetComponent.
    /// </summary>
    public Transform cchouse03_Transform {
        get {
            if (mhouse03_Transform == null)
                mhouse03_Transform = cchouse03.GetComponent<Transform>();
            return mhouse03_Transform;
        }
    }

    /// <summary>
    /// Returns house03's MeshFilter.
    /// </summary>
    public MeshFilter cchouse03_MeshFilter {
        get {
            if (mhouse03_MeshFilter == null)
                mhouse03_MeshFilter = cchouse03.GetComponent<MeshFilter>();
            return mhouse03_MeshFilter;
        }
    }

    /// <summary>
    /// Example: reading cchouse03_MeshRenderer first calls cchouse03, which searches for "house03"
    /// and stores it. GetComponent&lt;MeshRenderer&gt;() then fills this field, and later reads
    /// skip both steps.
    /// </summary>
    public MeshRenderer cchouse03_MeshRenderer {
        get {
            if (mhouse03_MeshRenderer == null)
                mhouse03_MeshRenderer = cchouse03.GetComponent<MeshRenderer>();
            return mhouse03_MeshRenderer;
        }
    }

    #endregion

    #region cchouse04
    /// <summary>
    /// Same lookup pattern, keyed on "house04".
    /// </summary>
    public GameObject cchouse04 {
        get {
            if (!mhouse04)
                mhouse04 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house04");
            return mhouse04;
        }
    }

    /// <summary>
    /// Caches house04's Transform.
    /// </summary>
    public Transform cchouse04Transform {
        get {
            if (!mhouse04Transform)
                mhouse04Transform = cchouse04.transform;
            return mhouse04Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse04Transform, via GetComponent.
    /// </summary>
    public Transform cchouse04_Transform {
        get {
            if (mhouse04_Transform == null)
                mhouse04_Transform = cchouse04.GetComponent<Transform>();
            return mhouse04_Transform;
        }
    }

    /// <summary>
    /// Returns house04's MeshFilter.
    /// </summary>
    public MeshFilter cchouse04_MeshFilter {
        get {
            if (mhouse04_MeshFilter == null)
                mhouse04_MeshFilter = cchouse04.GetComponent<MeshFilter>();
            return mhouse04_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house04's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse04_MeshRenderer {
        get {
            if (mhouse04_MeshRenderer == null)
                mhouse04_MeshRenderer = cchouse04.GetComponent<MeshRenderer>();
            return mhouse04_MeshRenderer;
        }
    }

    #endregion

    #region cchouse05
    /// <summary>
    /// Same lookup pattern, keyed on "house05".
    /// </summary>
    public GameObject cchouse05 {
        get {
            if (!mhouse05)
                mhouse05 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house05");
            return mhouse05;
        }
    }

    /// <summary>
    /// Caches house05's Transform.
    /// </summary>
    public Transform cchouse05Transform {
        get {
            if (!mhouse05Transform)
                mhouse05Transform = cchouse05.transform;
            return mhouse05Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse05Transform, via GetComponent.
    /// </summary>
    public Transform cchouse05_Transform {
        get {
            if (mhouse05_Transform == null)
                mhouse05_Transform = cchouse05.GetComponent<Transform>();
            return mhouse05_Transform;
        }
    }

    /// <summary>
    /// Returns house05's MeshFilter.
    /// </summary>
    public MeshFilter cchouse05_MeshFilter {
        get {
            if (mhouse05_MeshFilter == null)
                mhouse05_MeshFilter = cchouse05.GetComponent<MeshFilter>();
            return mhouse05_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house05's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse05_MeshRenderer {
        get {
            if (mhouse05_MeshRenderer == null)
                mhouse05_MeshRenderer = cchouse05.GetComponent<MeshRenderer>();
            return mhouse05_MeshRenderer;
        }
    }

    #endregion

    #region cchouse06
    /// <summary>
    /// Same lookup pattern, keyed on "house06".
    /// </summary>
    public GameObject cchouse06 {
        get {
            if (!mhouse06)
                mhouse06 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house06");
            return mhouse06;
        }
    }

    /// <summary>
    /// Caches house06's Transform.
    /// </summary>
    public Transform cchouse06Transform {
        get {
            if (!mhouse06Transform)
                mhouse06Transform = cchouse06.transform;
            return mhouse06Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse06Transform, via GetComponent.
    /// </summary>
    public Transform cchouse06_Transform {
        get {
            if (mhouse06_Transform == null)
                mhouse06_Transform = cchouse06.GetComponent<Transform>();
            return mhouse06_Transform;
        }
    }

    /// <summary>
    /// Returns house06's MeshFilter.
    /// </summary>
    public MeshFilter cchouse06_MeshFilter {
        get {
            if (mhouse06_MeshFilter == null)
                mhouse06_MeshFilter = cchouse06.GetComponent<MeshFilter>();
            return mhouse06_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house06's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse06_MeshRenderer {
        get {
            if (mhouse06_MeshRenderer == null)
                mhouse06_MeshRenderer = cchouse06.GetComponent<MeshRenderer>();
            return mhouse06_MeshRenderer;
        }
    }

    #endregion

    #region cchouse07
    /// <summary>
    /// Same lookup pattern, keyed on "house07".
    /// </summary>
    public GameObject cchouse07 {
        get {
            if (!mhouse07)
                mhouse07 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house07");
            return mhouse07;
        }
    }

    /// <summary>
    /// Caches house07's Transform.
    /// </summary>
    public Transform cchouse07Transform {
        get {
            if (!mhouse07Transform)
                mhouse07Transform = cchouse07.transform;
            return mhouse07Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse07Transform, via GetComponent.
    /// </summary>
    public Transform cchouse07_Transform {
        get {
            if (mhouse07_Transform == null)
                mhouse07_Transform = cchouse07.GetComponent<Transform>();
            return mhouse07_Transform;
        }
    }

    /// <summary>
    /// Returns house07's MeshFilter.
    /// </summary>
    public MeshFilter cchouse07_MeshFilter {
        get {
            if (mhouse07_MeshFilter == null)
                mhouse07_MeshFilter = cchouse07.GetComponent<MeshFilter>();
            return mhouse07_MeshFilter;
        }
    }

    /// <summary>
    /// Returns house07's MeshRenderer.
    /// </summary>
    public MeshRenderer cchouse07_MeshRenderer {
        get {
            if (mhouse07_MeshRenderer == null)
                mhouse07_MeshRenderer = cchouse07.GetComponent<MeshRenderer>();
            return mhouse07_MeshRenderer;
        }
    }

    #endregion

    #region cchouse08
    /// <summary>
    /// Same lookup pattern, keyed on "house08". Its group exposes the object, two Transform
    /// accessors and a MeshFilter.
    /// </summary>
    public GameObject cchouse08 {
        get {
            if (!mhouse08)
                mhouse08 = YHUtils.FindGameObjectByNameInAllChildren(gameObject, "house08");
            return mhouse08;
        }
    }

    /// <summary>
    /// Caches house08's Transform; the first read triggers the "house08" search.
    /// </summary>
    public Transform cchouse08Transform {
        get {
            if (!mhouse08Transform)
                mhouse08Transform = cchouse08.transform;
            return mhouse08Transform;
        }
    }

    /// <summary>
    /// Returns the same Transform as cchouse08Transform, via GetComponent.
    /// </summary>
    public Transform cchouse08_Transform {
        get {
            if (mhouse08_Transform == null)
                mhouse08_Transform = cchouse08.GetComponent<Transform>();
            return mhouse08_Transform;
        }
    }

    /// <summary>
    /// Returns house08's MeshFilter, or null if it has none. A missing "house08" object throws
    /// through cchouse08 before GetComponent runs.
    /// </summary>
    public MeshFilter cchouse08_MeshFilter {
        get {
            if (mhouse08_MeshFilter == null)
                mhouse08_MeshFilter = cchouse08.GetComponent<MeshFilter>();
            return mhouse08_MeshFilter;
        }
    }

    #endregion

    #endregion
}
