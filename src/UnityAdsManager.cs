using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows Unity Ads; AdmobHandler falls back to it when no handler is in the scene.
/// </summary>
public class UnityAdsManager : MonoBehaviour
{
	private static UnityAdsManager _instance = null;
	public static UnityAdsManager Instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType (typeof(UnityAdsManager)) as UnityAdsManager;

			return _instance;
		}
	}

	public void ShowunityInter ()
	{
		Advertisement.Show ();
	}
}
