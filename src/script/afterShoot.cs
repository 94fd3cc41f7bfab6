/*
 * Activates two lines and woodStep2 and plays a sound when the static ray from shoot passes
 * through this object's collider bounds.
 */
using UnityEngine;

public class afterShoot : MonoBehaviour {

	public GameObject line1;
	public GameObject line2;
	public GameObject woodStep2;
	public AudioClip scoreSound;


	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The woodStep2 check prevents repeats while woodStep2 remains active.
		if (transform.collider.bounds.IntersectRay (shoot.rayLaser)&&shoot.isShoot&&!woodStep2.activeSelf) {
			Debug.Log(shoot.rayLaser.origin);
			line1.SetActive(true);
			line2.SetActive(true);
			woodStep2.SetActive(true);
			transform.audio.PlayOneShot(scoreSound);
		}
	}
}
