using UnityEngine;

public class shoot : MonoBehaviour {
	public static Ray rayLaser;
	public static bool isShoot=false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		isShoot = true;
		// Rebuilt each frame so afterShoot tests the current aim.
		rayLaser = new Ray (transform.position, transform.forward);

	}
}
