using UnityEngine;

public class createObj : MonoBehaviour {

	public GameObject line;

	public GameObject woodStep1;

	public AudioClip scoreSound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
        // Acts only after the night trigger has set night.blnNight.
        if(night.blnNight)
		{
			line.SetActive(true);
			woodStep1.SetActive(true);
			transform.audio.PlayOneShot(scoreSound);
		}
	}
}
