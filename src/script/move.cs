using UnityEngine;


[RequireComponent (typeof(CharacterMotor))]
public class move : MonoBehaviour {
	private CharacterMotor motor;
	/// <summary>
	/// Set by go, stop and back to 1.5, 0 or -1.5.
	/// </summary>
	private float goSpeed=0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
				Vector3 direction = new Vector3(0,0, goSpeed);

				// Apply the direction to the CharacterMotor
				if (motor != null) {
						// Turns local forward or back into world space.
						motor.inputMoveDirection = transform.rotation * direction;
				}
		}

		void Awake()
		{
		//只有当前平台为Android才执行
		if (Application.platform == RuntimePlatform.Android)
						motor = GetComponent<CharacterMotor> ();
		}

		public void go()
		{
			goSpeed = 1.5f;
		}
		public void stop()
		{
			goSpeed = 0f;
		}

		public void back()
		{
			goSpeed =-1.5f;
		}
}
