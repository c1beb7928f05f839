/*
 * Orbits the object around the world origin's vertical axis at 20 degrees per second.
 */
using UnityEngine;

public class RotateArround : MonoBehaviour {

	void Update () {
	transform.RotateAround(Vector3.zero,Vector3.up,20*Time.deltaTime)
	 ;
	}
}
