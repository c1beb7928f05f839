using UnityEngine;

public class AudioOnOff : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// The attached source plays on start only when the sound setting is on.
	if(Constants.isSoundOn()) {
		audio.Play();
	}
	}
}
