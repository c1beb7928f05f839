// Stand-ins for the bought assets, which are not here: NGUI's UILabel, the car controller,
// and the Admob plug-in's receiver, which shows no ad but says that one was asked for.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}

public class CarControllerV2 : MonoBehaviour {
	public bool useAccelerometerForSteer;
	public bool steeringWheelControl;
}

public class AdmobAd : MonoBehaviour {
	void ShowInterstitial () {
		print("ShowInterstitial");
	}
}
