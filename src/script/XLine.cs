/*
 * Each frame casts a ray forward, stretches Line's local y scale to the hit distance and shows
 * FXef at the hit point.
 */
using UnityEngine;

public class XLine : MonoBehaviour {

public GameObject Line;

public GameObject FXef;

// Update is called once per frame
void Update () {
		RaycastHit Hit;

		Vector3 scale;

		scale.x = 0.5f;
		scale.z = 0.5f;
		
		if (Physics.Raycast (transform.position, transform.forward, out Hit)) {
			Debug.DrawLine(transform.position, Hit.point);
			scale.y = Hit.distance;

			FXef.transform.position=Hit.point;
			FXef.SetActive(true);

		} else {
			// With no hit, the line takes a fixed length of 500 and the effect is hidden.
			scale.y = 500;
			FXef.SetActive(false);
		}
		Line.transform.localScale = scale;
	}


}
