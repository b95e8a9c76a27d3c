// Stand-in for the AdMob plugin: no network, each call is answered at once on that ad's event.
using System;

namespace admob
{
	public enum AdSize { Banner }

	public enum AdPosition { TOP_CENTER, BOTTOM_CENTER }

	public static class AdmobEvent
	{
		public const string onAdLoaded = "onAdLoaded";
	}

	public class Admob
	{
		static Admob instance = new Admob ();
		public static Admob Instance ()
		{
			return instance;
		}

		public Action<string, string> bannerEventHandler, interstitialEventHandler, rewardedVideoEventHandler;
		bool interstitialReady, rewardedVideoReady;

		/// <summary>
		/// Only prints the two IDs, where the plugin would set up the SDK with them.
		/// </summary>
		public void initAdmob (string bannerID, string interstitialID)
		{
			Console.WriteLine ("initAdmob " + bannerID + " " + interstitialID);
		}

		public void loadInterstitial ()
		{
			interstitialReady = true;
			interstitialEventHandler?.Invoke (AdmobEvent.onAdLoaded, "interstitial");
		}

		public bool isInterstitialReady ()
		{
			return interstitialReady;
		}

		public void showInterstitial ()
		{
			if (interstitialReady)
			{
				interstitialReady = false;
				interstitialEventHandler?.Invoke ("onAdShown", "interstitial");
			}
		}

		public void loadRewardedVideo (string rewardedVideoID)
		{
			rewardedVideoReady = true;
			rewardedVideoEventHandler?.Invoke (AdmobEvent.onAdLoaded, rewardedVideoID);
		}

		public bool isRewardedVideoReady ()
		{
			return rewardedVideoReady;
		}

		public void showRewardedVideo ()
		{
			if (rewardedVideoReady)
			{
				rewardedVideoReady = false;
				rewardedVideoEventHandler?.Invoke ("onAdShown", "rewarded video");
			}
		}

		/// <summary>
		/// marginY is ignored here, while the AdMob plugin offsets the banner from its edge by it.
		/// </summary>
		public void showBannerRelative (AdSize size, AdPosition position, int marginY)
		{
			bannerEventHandler?.Invoke ("onAdShown", size + " " + position);
		}

		public void removeBanner ()
		{
			bannerEventHandler?.Invoke ("onAdRemoved", "banner");
		}
	}
}
