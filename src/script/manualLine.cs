using UnityEngine;

public class manualLine : MonoBehaviour {
	public GameObject Line_person;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Line_person is shown only while a collider stays inside this trigger.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		Line_person.SetActive (true);
	}
	void OnTriggerExit()
	{
		Line_person.SetActive (false);
	}
}
