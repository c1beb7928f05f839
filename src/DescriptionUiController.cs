/*
 * Fills a heading label and a details label with the texts passed to setDescription.
 */
using UnityEngine;

public class DescriptionUiController : MonoBehaviour {
	public UILabel heading;
	public UILabel details;

	public void setDescription(string h, string d) {
		heading.text = h;
		details.text = d;
	}
	
	// Use this for initialization
	void Start () {
	
	}
}
