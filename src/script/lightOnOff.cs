/*
 * While something is inside this trigger, the three directional lights are off and the gui object
 * is shown with a one-shot sound. Leaving the trigger restores the lights and hides gui.
 */
using UnityEngine;

public class lightOnOff : MonoBehaviour {
	private GameObject light1;
	private GameObject light2;
	private GameObject light3;

	private GameObject gui;

	public AudioClip sound;

	// Use this for initialization
	void Start () {
		light1 = GameObject.Find ("Directional light1");
		light2 = GameObject.Find ("Directional light2");
		light3 = GameObject.Find ("Directional light3");

		// gui is found before it is deactivated, because GameObject.Find returns only active
		// objects.
		gui = GameObject.Find ("gui");
		gui.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		// The lights are toggled only when all three were found in Start.
		if (light1 != null && light2 != null && light3 != null) {
			light1.SetActive (false);
			light2.SetActive (false);
			light3.SetActive (false);
		}
		gui.SetActive (true);
		gui.audio.PlayOneShot (sound);
	}
	void OnTriggerExit()
	{

		if (light1 != null && light2 != null && light3 != null) {
			light1.SetActive (true);
			light2.SetActive (true);
			light3.SetActive (true);
		}

		gui.SetActive (false);
	}
}
