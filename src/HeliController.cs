/*
 * Toggles HeliObj each time an object tagged "Heli" exits this trigger; the static flag shares the
 * on/off state across all instances.
 */
using UnityEngine;

public class HeliController : MonoBehaviour {
	public GameObject HeliObj;
	static bool isHeliShow = true;
	void OnTriggerExit(Collider col)
	{
	if(col.gameObject.tag == "Heli")
	{
	print("Heli " + col.gameObject);
	if(isHeliShow == true)
	{
	HeliObj.SetActive(true);
	isHeliShow = false;
	}
	else
	{
	HeliObj.SetActive(false);
	isHeliShow = true;
	}
	}
	}
	
}
