using UnityEngine;

public class force : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//For a physics game object
	void FixedUpdate()
	{
		// Runs every physics step, pushing the body up by 100 each time.
		rigidbody.AddForce(Vector3.up*100);
	}
}
