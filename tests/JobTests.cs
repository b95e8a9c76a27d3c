/*
 * Each test runs example.dll as its own process, passing user actions as arguments. It captures
 * everything the process prints and compares it exactly with the expected text. The stubs turn
 * every ad call into one printed line, so an order of actions can be checked by its lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Run with no actions prints exactly this line, as the first test asserts, so every expected
	/// output begins with it.
	/// </summary>
	const string Init = "initAdmob BANNER_ID INTERSTITIAL_ID\n";

	// Runs the start with these user actions and returns what it prints.
	static string Run (params string[] actions)
	{
		var start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "example.dll"));
		foreach (var action in actions)
			start.ArgumentList.Add (action);
		using var program = Process.Start (start);
		// Reading all output before WaitForExit keeps the child from stalling on a full output
		// pipe.
		var output = program.StandardOutput.ReadToEnd ();
		program.WaitForExit ();
		return output;
	}

	[Fact]
	public void StartUpInitialisesAdmobWithItsIDs ()
	{
		Assert.Equal (Init, Run ());
	}

	[Fact]
	public void InterstitialIsShownOnlyOnceLoaded ()
	{
		// The first ShowInterstitial adds no line, since nothing is ready until
		// RequestInterstitial loads it.
		Assert.Equal (Init
			+ "handler onAdmobEvent---onAdLoaded   interstitial\n"
			+ "handler onAdmobEvent---onAdShown   interstitial\n",
			Run ("ShowInterstitial", "RequestInterstitial", "ShowInterstitial"));
	}

	[Fact]
	public void RewardedVideoIsShownOnlyWhenReady ()
	{
		// The last show adds nothing, because the stub clears readiness once shown; the loaded
		// event carries the ID.
		Assert.Equal (Init
			+ "handler onRewardedVideoEvent---onAdLoaded   REWARDED_VIDEO_ID\n"
			+ "handler onRewardedVideoEvent---onAdShown   rewarded video\n",
			Run ("ShowVideoRewarded", "RequestVideoRewarded", "ShowVideoRewarded", "ShowVideoRewarded"));
	}

	[Fact]
	public void BannersShowAtTopOrBottomAndAreRemoved ()
	{
		Assert.Equal (Init
			+ "handler onAdmobBannerEvent---onAdShown   Banner TOP_CENTER\n"
			+ "handler onAdmobBannerEvent---onAdShown   Banner BOTTOM_CENTER\n"
			+ "handler onAdmobBannerEvent---onAdRemoved   banner\n",
			Run ("ShowBannerTop", "ShowBannerBottom", "DestroyBanner"));
	}

	[Fact]
	public void WithNoHandlerInTheSceneAnInterstitialGoesToUnityAds ()
	{
		// After Destroy, RequestInterstitial prints only the Unity Ads line and no AdMob event.
		Assert.Equal (Init + "Unity Ads interstitial shown\n", Run ("Destroy", "RequestInterstitial"));
	}

	[Fact]
	public void ColourFollowsTheSliders ()
	{
		// Each slider takes one comma-separated value, and alpha keeps its default of 1.
		Assert.Equal (Init + "Color { r = 0.2, g = 0.4, b = 0.6, a = 1 }\n", Run ("0.2,0.4,0.6"));
	}
}
