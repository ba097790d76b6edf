using UnityEngine;

public class collision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void  OnCollisionEnter(Collision col)
	{
		// Reacts only to objects tagged "Playertest", and only logs the contact.
		if (col.gameObject.tag == "Playertest") {
			Debug.Log ("collision working");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
