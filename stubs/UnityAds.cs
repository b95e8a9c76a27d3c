// Stand-in for Unity Ads: showing an ad prints a line.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show ()
		{
			System.Console.WriteLine ("Unity Ads interstitial shown");
		}
	}
}
