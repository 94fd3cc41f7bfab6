/*
 * Entering this trigger sets the static night flag that createObj reads and deactivates the three
 * directional lights found by name in Start.
 */
using UnityEngine;

public class night : MonoBehaviour {
	
	private GameObject light1;
	private GameObject light2;
	private GameObject light3;

	public static bool blnNight=false;

	// Use this for initialization
	void Start () {
		light1 = GameObject.Find ("Directional light1");
		light2 = GameObject.Find ("Directional light2");
		light3 = GameObject.Find ("Directional light3");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{ 
		// daytime's trigger clears this flag again.
		blnNight = true;

		light1.SetActive (false);
		light2.SetActive (false);
		light3.SetActive (false);
	}
}
