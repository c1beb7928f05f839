using UnityEngine;

public class CamTest : MonoBehaviour {
public float val;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Overrides the screen-derived aspect every frame; val is width over height, so 1.5 gives 3:2.
	camera.aspect = val;
	}
}
