using UnityEngine;

public class quit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only on Android, where Escape is the back button.
		if (Application.platform == RuntimePlatform.Android)
						if (Input.GetKeyUp (KeyCode.Escape))
								Application.Quit ();
				
	
	}
}
