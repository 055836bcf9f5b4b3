// Stand-in for the app's SDK (YHApplication, YHApplicationImp): sign-in, ads, analytics, remote
// settings, notifications, the tracking prompt and haptics. Ads are never available unless a
// test's own call makes them so; remote settings give what the caller set for a key, else the
// default passed in; analytics, notifications, sign-in and haptics write a log line.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class YHApplication : MonoBehaviour
{
    public enum TapticImpactType { Medium }
}

public class YHApplicationImp : YHApplication
{
    /// <summary>Only a test's own call sets these; the stand-in has no ad network.</summary>
    public static bool IncentivizedAdAvailable, InterstitialAdAvailable;
    public bool IsTapticImpactOpened { get; set; } = true;

    protected virtual void Awake() { DontDestroyOnLoad(gameObject); }
    protected virtual void Update() { }

    public void Login() { Debug.Log("SDK: login"); }
    /// <summary>The remote settings: a value the caller (a test, the host) set for a key, else the default.</summary>
    public static readonly Dictionary<string, object> RemoteSettings = new Dictionary<string, object>();
    public bool GetRemoteBool(string key, bool def) { return Remote(key, def); }
    public int GetRemoteInt(string key, int def) { return Remote(key, def); }
    public float GetRemoteFloat(string key, float def) { return Remote(key, def); }
    private static T Remote<T>(string key, T def) { return RemoteSettings.TryGetValue(key, out object v) ? (T)v : def; }

    public bool NeedRequestAppTrackingTransparencyAuthorization(bool appStoreReview) { return false; }
    public void RequestAppTrackingTransparencyAuthorization(Action done) { done(); }

    public bool IsIncentivizedAdAvailable() { return IncentivizedAdAvailable; }
    /// <summary>Calls back with whether the ad was watched to its end.</summary>
    public void ShowIncentivizedAd(Action<bool> done) { done(IncentivizedAdAvailable); }
    public bool IsInterstitialAdAvailable() { return InterstitialAdAvailable; }
    public void ShowInterstitialAd(Action done) { done(); }
    public void ShowAdDebugger() { Debug.Log("SDK: ad debugger"); }

    public void AnalyticsCustom(string eventName, Dictionary<string, object> parameters)
    {
        Debug.Log("Analytics: " + eventName + " " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)));
    }

    public void RegisterLocalNotification() { Debug.Log("SDK: notifications registered"); }
    public void ClearAllLocalNotifications() { Debug.Log("SDK: notifications cleared"); }
    public void AddCommonLocalNotifications(string nextDay, string thirdDay, string fourthDay)
    {
        Debug.Log("SDK: notifications scheduled: " + nextDay + " | " + thirdDay + " | " + fourthDay);
    }

    public void TapticImpact(TapticImpactType type) { if (IsTapticImpactOpened) Debug.Log("SDK: taptic " + type); }
}
