/*
 * Keeps one ad object alive across scene loads. The first instance starts Heyzap and prefetches a
 * rewarded ad, and any later copy destroys itself.
 */
using UnityEngine;
using Heyzap;

public class Adds : MonoBehaviour {

	private static Adds instance;
	
	public static Adds Instance {
		get{ return instance; }
	}
	
	void Awake() {
		if(instance == null) {
			instance = this; 
			
			DontDestroyOnLoad(gameObject);

			HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
			HZIncentivizedAd.Fetch ();
			
		}else{
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Shows the rewarded ad if one has been fetched, otherwise an interstitial, and then fetches
	/// again.
	/// </summary>
	public void LoadAdd(){
		if(HZIncentivizedAd.IsAvailable()){
			HZIncentivizedAd.Show();
			HZIncentivizedAd.Fetch();
		}else{
			HZInterstitialAd.Show ();
			HZIncentivizedAd.Fetch();
		}

	}
}
