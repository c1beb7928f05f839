using UnityEngine;

public class AmbulanceLight : MonoBehaviour {
	Light Light;
	public float speed;
	// Use this for initialization
	void Start () {
	Light = gameObject.GetComponent<Light>();
		if (Constants.isSoundOn()) {
			gameObject.audio.Play();
		}
	}
	
	// Update is called once per frame
	void Update () {
	// Range ramps up by speed per second and snaps back to 0 at 3, giving a repeating pulse; with
	// speed 6 one pulse lasts half a second.
	if(Light.range>=3)
	{
	Light.range = 0;
	}
	else
	{
	Light.range = Light.range +speed* Time.deltaTime;
	}
	}
}
