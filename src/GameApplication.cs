/*
 * Starts the app as a singleton. Awake wires the sound lookups, initializes GameManager, logs in,
 * registers local notifications, hooks the tracking-consent button, fades in the splash and begins
 * a 4-second wait. Update only ticks GameManager's shared ActionMainManager. After the wait,
 * ShowATT uses remote flags to choose one of three paths: show an explanation panel, request
 * tracking authorization straight away, or load StartupScene directly. From the panel, either a
 * button press or a 3-second timeout makes the request, and the scene load follows in its
 * callback. Focus changes replace the queued reminder notifications.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class GameApplication : YHApplicationImp
{

    public static string StartupScene = "StoreScene";
    public GameObject Obj_Att;
    public Button Button_ShowATT;
    public Image Image_Att;
	public Image Image_Splash;
	public Text Text_AttInfo;

    public Text Text_AttInfo1;
    public Text Text_AttInfo2;

    private static GameApplication _instance = null;
	/// <summary>
	/// If no instance exists, a new GameObject gets this component. Unity runs that component's
	/// Awake inside AddComponent, and Awake sets _instance, so the getter returns the new object.
	/// </summary>
	public static GameApplication Instance
	{
		get
		{
			if (_instance == null)
			{
				new GameObject ().AddComponent<GameApplication> ();
			}
			return _instance;
		}
	}

	protected override void Awake ()
	{
		// Assigned before base.Awake, so Instance used from there or from the steps below returns
		// this object instead of building another.
		_instance = this;
		base.Awake ();
		
		Application.targetFrameRate = 60;
		SampleSound2D.OnKey2Audio = Sound2DKey2AudioProxy.OnKey2Audio;
		SampleSound2D.OnKey2AudioNoParam = Sound2DKey2AudioProxy.OnKey2AudioNoParam;
        GameManager.Instance.Init();

		Login ();

		Input.multiTouchEnabled = false;

        StartCoroutine (WaitLoadSense ());
        RegisterLocalNotification();
        if (Button_ShowATT != null)
        {
            Button_ShowATT.onClick.AddListener(OnClickShowATT);
        }
		
		if(Image_Splash!=null)
		{
			Image_Splash.DOFade(1, 1f);
		}
    }

    protected override void Update()
    {
        GameManager._ActionMainManager.UpdateLogic();
    }

    private void OnApplicationFocus(bool isFocus)
    {
        // Every focus change clears pending notifications. Losing focus then queues three new
        // ones, with texts from the notify:nextday, notify:thirdday and notify:fourthday entries.
        ClearAllLocalNotifications();
        if (!isFocus)
        {
			AddCommonLocalNotifications (MessageTemplate.Tem ("notify:nextday").text.text,
             MessageTemplate.Tem ("notify:thirdday" ).text.text,
            MessageTemplate.Tem ("notify:fourthday" ).text.text);	
        }
    }

    public IEnumerator WaitLoadSense()
    {
		yield return new WaitForSeconds (4);
        ShowATT();
    }

    private void ShowATT()
    {
        // The attAppStoreReview default is true here and false in OnClickShowATT.
        bool showATT = GameApplication.Instance.GetRemoteBool("attInduce", false);
        bool appstorereview = GameApplication.Instance.GetRemoteBool("attAppStoreReview", true);
        if (NeedRequestAppTrackingTransparencyAuthorization(appstorereview))
        {
            if (showATT)
            {
                Obj_Att.SetActive(true);
				// Replace turns the literal backslash-n sequences in the table text into real line
				// breaks.
				Text_AttInfo.text = StringTemplate.Tem ("@2013").text.Replace ("\\n", "\n");
                Text_AttInfo1.text = StringTemplate.Tem ("@2014").text.Replace("\\n", "\n");
                Text_AttInfo2.text = StringTemplate.Tem ("@2015").text.Replace("\\n", "\n");
                Image_Splash.gameObject.SetActive(false);
                // The coroutine is started by name so that OnClickShowATT can stop it with
                // StopCoroutine and the same string.
                StartCoroutine("WaitPlayClick");
            }
            else
            {
                RequestAppTrackingTransparencyAuthorization(() =>
                {

                    if (StartupScene != "")
                    {
                        LoadingScene.GotoScene(StartupScene);
                    }
                });
            }
            // Returning here keeps the direct scene load below from running as well; on these
            // paths the scene loads from the authorization callback.
            return;
        }
        // An empty StartupScene means no scene is loaded at all.
        if (StartupScene != "")
    {
            LoadingScene.GotoScene(StartupScene);
        }
    }

    private void OnClickShowATT()
    {
        bool appstorereview = GameApplication.Instance.GetRemoteBool("attAppStoreReview", false);
        if (NeedRequestAppTrackingTransparencyAuthorization(appstorereview))
    {
            Debug.Log("NeedRequestAppTrackingTransparencyAuthorization return true");
            StopCoroutine("WaitPlayClick");
            RequestAppTrackingTransparencyAuthorization(() =>
    {
                Debug.Log("RequestAppTrackingTransparencyAuthorization in game");
        if (StartupScene != "")
        {
            LoadingScene.GotoScene(StartupScene);
        }
            });
        }
        else
        {
            Debug.Log("NeedRequestAppTrackingTransparencyAuthorization return false in game");
            StopCoroutine("WaitPlayClick");
            if (StartupScene != "")
            {
                LoadingScene.GotoScene(StartupScene);
            }
        }
    }

    IEnumerator WaitPlayClick()
    {
        // If the player hasn't pressed the button within 3 seconds, the authorization request is
        // made anyway.
        yield return new WaitForSeconds(3);
        RequestAppTrackingTransparencyAuthorization(()=> {

            Debug.Log("RequestAppTrackingTransparencyAuthorization in game");

            if (StartupScene != "")
            {
                LoadingScene.GotoScene(StartupScene);
            }
        });
    }

    public string GetSystemLanguage()
    {
        string language = Application.systemLanguage.ToString().ToLower();
        // Any system language whose enum name contains "chinese", such as ChineseSimplified
        // lowered to "chinesesimplified", returns "cn"; every other language returns "en".
        language = language.Contains("chinese") ? "chinese" : language;
        if (language.Contains("chinese"))
        {
            return "cn";
        }
        return "en";
    }
}
