/// <summary>
/// Names the AdMob actions: setup, interstitial, video, top or bottom banners, removal.
/// </summary>
public enum eAdMob
{
	Init,
	LoadInterstitial,
	ShowInterstitial,
	LoadVideoAd,
	ShowVideoAd,
	CreateBannerTopCenter,
	CreateBannerBottomCenter,
	BannerAdDestroy
}
