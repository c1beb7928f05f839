using UnityEngine;

public class DestroyDollar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// The label removes itself one second after it appears.
	Invoke("DestroyLabel",1f);
	}
	void DestroyLabel()
	{
	Destroy(this.gameObject);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
