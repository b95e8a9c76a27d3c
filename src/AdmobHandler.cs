/*
 * Routes the game's banner, interstitial and rewarded-video requests to the admob plugin's Admob
 * singleton. Each public wrapper first checks that a handler instance exists, then passes an
 * eAdMob value to RequestToAdMob, whose switch makes the matching plugin call. Start attaches
 * handlers to the plugin's three events and then initialises the plugin with the banner and
 * interstitial ids; OnDestroy detaches those handlers. A loaded interstitial is shown as soon as
 * the plugin reports it loaded, so requesting one is enough to display it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using admob;

public class AdmobHandler : MonoBehaviour
{
	
	/// <summary>
	/// These ids are serialized so the Inspector can override the defaults; the banner and
	/// interstitial ids go to initAdmob and the rewarded id to loadRewardedVideo.
	/// </summary>
	[SerializeField]private string BANNER_ID = "BANNER_ID";
	[SerializeField]private string INTERSTITIAL_ID = "INTERSTITIAL_ID";
	[SerializeField]private string REWARDED_VIDEO_ID = "REWARDED_VIDEO_ID";

	private static AdmobHandler _instance = null;
	/// <summary>
	/// On first access this searches the loaded scenes for a handler and caches it; it returns null
	/// when none exists, which the wrapper methods test for.
	/// </summary>
	public static AdmobHandler Instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType (typeof(AdmobHandler)) as AdmobHandler;
           
            return _instance;
		}
		set
		{
			_instance = value;
		}
	}

	/// <summary>
	/// The handlers are attached before InitAdmob, so they are in place for events the plugin
	/// raises once initialisation starts.
	/// </summary>
	void Start ()
	{
		Admob.Instance ().bannerEventHandler += onBannerEvent;
		Admob.Instance ().interstitialEventHandler += onInterstitialEvent;
		Admob.Instance ().rewardedVideoEventHandler += onRewardedVideoEvent;

		InitAdmob ();
	}

	/// <summary>
	/// Detaching mirrors Start, so the plugin singleton keeps no delegates that point at a
	/// destroyed handler.
	/// </summary>
	void OnDestroy ()
	{
		Admob.Instance ().bannerEventHandler -= onBannerEvent;
		Admob.Instance ().interstitialEventHandler -= onInterstitialEvent;
		Admob.Instance ().rewardedVideoEventHandler -= onRewardedVideoEvent;
	}

	/// <summary>
	/// Each enum value maps to one plugin call. The show cases do nothing unless the plugin reports
	/// the ad ready, and values with no case are ignored.
	/// </summary>
	public void RequestToAdMob (eAdMob currentAdMob)
	{
		switch (currentAdMob) 
		{
		case eAdMob.Init:
			//Initialize(IDs)
			Admob.Instance ().initAdmob (BANNER_ID,INTERSTITIAL_ID);
			break;

		case eAdMob.LoadInterstitial:
			//Load and Request Interstitial
			Admob.Instance ().loadInterstitial ();
			break;

		case eAdMob.ShowInterstitial:
			//Show Interstitial
			if (Admob.Instance ().isInterstitialReady ()) 
			{
				Admob.Instance ().showInterstitial ();
			}
			break;

		case eAdMob.LoadVideoAd:
			//Load Rewarded Videos
			Admob.Instance ().loadRewardedVideo (REWARDED_VIDEO_ID);
			break;

		case eAdMob.ShowVideoAd:
			//Show Rewarded Videos
			if (Admob.Instance ().isRewardedVideoReady ()) 
			{
				Admob.Instance ().showRewardedVideo ();
			}
			break;

		// Both banner cases use AdSize.Banner and differ only in their anchor position.
		case eAdMob.CreateBannerTopCenter:
			//Create banner to Top center
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 0);
			break;

		case eAdMob.CreateBannerBottomCenter:
			//Create and show banner to Bottom center
			Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.BOTTOM_CENTER, 0);
			break;

		case eAdMob.BannerAdDestroy:
			//Remove banner
			Admob.Instance ().removeBanner ();
			break;
		}
	}

	public void InitAdmob()
	{
        // The check uses Unity's bool conversion, which is false for a null or destroyed object.
        if (Instance)
        {
            RequestToAdMob(eAdMob.Init);
        }
	}

	/// <summary>
	/// With no handler instance, the request goes to UnityAdsManager instead, which shows its own
	/// interstitial directly.
	/// </summary>
	public void RequestInterstitial()
	{
        if (Instance)
        {
            RequestToAdMob(eAdMob.LoadInterstitial);
        }
        else
        {
            UnityAdsManager.Instance.ShowunityInter();
        }
	}

	public void ShowInterstitial()
    {
        if (Instance)
        {
            RequestToAdMob(eAdMob.ShowInterstitial);
        }
	}

	public void RequestVideoRewarded()
	{
        if (Instance)
        {
            RequestToAdMob(eAdMob.LoadVideoAd);
        }
	}

	public void ShowVideoRewarded ()
	{
        if (Instance)
        {
            RequestToAdMob(eAdMob.ShowVideoAd);
        }
	}

	public void ShowBannerBottom()
    {
        if (Instance)
        {
            RequestToAdMob(eAdMob.CreateBannerBottomCenter);
        }
	}

	public void ShowBannerTop()
    {
        if (Instance)
        {
            // This calls through Instance, which can be a different handler from this one if
            // Instance was reassigned.
            Instance.RequestToAdMob(eAdMob.CreateBannerTopCenter);
        }
	}

	public void DestroyBanner()
    {
        if (Instance)
        {
            RequestToAdMob(eAdMob.BannerAdDestroy);
        }
	}


	/// <summary>
	/// Because a loaded interstitial is shown here, RequestInterstitial alone both loads and
	/// displays it, while ShowInterstitial covers an ad that is already loaded.
	/// </summary>
	void onInterstitialEvent(string eventName,string msg)
	{
		Debug.Log ("handler onAdmobEvent---" + eventName + "   " + msg);

		if (eventName == AdmobEvent.onAdLoaded) 
		{
			Admob.Instance().showInterstitial();
		}

	}

	/// <summary>
	/// Banner and rewarded-video events are only logged.
	/// </summary>
	void onBannerEvent(string eventName, string msg)
	{
		Debug.Log ("handler onAdmobBannerEvent---" + eventName + "   " + msg);
	}

	void onRewardedVideoEvent(string eventName, string msg)
	{
		Debug.Log ("handler onRewardedVideoEvent---" + eventName + "   " + msg);
	}
}
