/*
 * Entering this trigger switches back to day by clearing night's static flag and reactivating the
 * three directional lights found by name in Start.
 */
using UnityEngine;

public class daytime : MonoBehaviour {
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
		// Clearing night.blnNight stops createObj's trigger from activating its objects.
		night.blnNight=false;
		light1.SetActive (true);
		light2.SetActive (true);
		light3.SetActive (true);
	}
}
