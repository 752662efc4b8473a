// Stand-in for the ad network's script, on the object tagged "ads". The ad network is not
// rebuilt: no ad is shown, and each request prints one line.
using UnityEngine;

public class Ads : MonoBehaviour {

	void HideBanner () { Debug.Log ("ads: hide banner"); }

	void RequestBanner () { Debug.Log ("ads: request banner"); }

	void ShowInterstitial () { Debug.Log ("ads: show interstitial"); }

	void ShowUnityAd () { Debug.Log ("ads: show video ad"); }
}
