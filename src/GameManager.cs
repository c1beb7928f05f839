/*
 * Keeps the customer count and a click clip, and puts itself into Ref_Controller's instance during
 * Awake.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public AudioClip clickClip;
	public int noOfCustomers;

	void Awake () {
	Singleton<Ref_Controller>.Instance.gameManager_Ref = this;
	}

	public int TotalNoOfCustomer()
	{
	return noOfCustomers;
	}
}
