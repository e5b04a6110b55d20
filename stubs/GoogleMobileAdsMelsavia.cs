// Stand-in for the ad banner behind every menu screen: ads are a service that is not rebuilt,
// so this shows no ad.
using UnityEngine;

public class GoogleMobileAdsMelsavia : MonoBehaviour {

	public void destroyBannerView () {
	}
}
