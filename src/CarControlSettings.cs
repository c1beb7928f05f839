/*
 * Lets the player choose button, steering-wheel or tilt control: each choice sets the flags on the
 * scene's CarControllerV2, enables it, saves index 0, 1 or 2 in PlayerPrefs, then removes this
 * selector.
 */
using UnityEngine;

public class CarControlSettings : MonoBehaviour {
	CarControllerV2 carControllerObj;
	// Use this for initialization
	void Start () {
	carControllerObj = FindObjectOfType(typeof (CarControllerV2)) as CarControllerV2;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ButtonsControl()
	{
	SetValues(false,false);
	PlayerPrefs.SetInt("WhichCarControlSelect",0);
	
	
	}
	public void SteeringControl()
	{
	SetValues(false,true);
	PlayerPrefs.SetInt("WhichCarControlSelect",1);
	
	}
	public void TiltControl()
	{
	SetValues(true,false);
	PlayerPrefs.SetInt("WhichCarControlSelect",2);
	
	}
	
	/// <summary>
	/// Needs Start to have found the controller first; with both flags false, button control is
	/// used.
	/// </summary>
	void SetValues(bool tilt,bool steering)
	{
	print("carControllerObj " + carControllerObj);
	
	carControllerObj.useAccelerometerForSteer = tilt;
	carControllerObj.steeringWheelControl = steering;
	carControllerObj.enabled = true;
	Destroy(this.gameObject);
	}
}
