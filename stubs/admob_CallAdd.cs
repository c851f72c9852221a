// Stand-in for the ad service: it prints that an ad showed.
using UnityEngine;

public class admob_CallAdd : MonoBehaviour {
	public void ShowInterstitial () {
		print("Interstitial ad shown");
	}
}
