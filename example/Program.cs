// Does Unity's part: builds the scene in code, hands on the player's typed input and runs the frames.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static CharacterMotor motor;
	public static XLine laser;
	public static Rigidbody balloon;

	/// <summary>
	/// The object is still added to GameObject.scene, but while inactive Send passes it by and
	/// GameObject.Find returns null for it, until a script activates it.
	/// </summary>
	static GameObject Hidden (string name) { var o = new GameObject (name); o.SetActive (false); return o; }

	static void Send (string message) { foreach (var o in GameObject.scene) if (o.activeSelf) o.SendMessage (message); }

	/// <summary>
	/// Clearing the scene first lets Load run again, as each test does, and rebuild the static
	/// motor, laser and balloon fields from scratch; AddComponent runs each Awake at once, while
	/// Start waits for the final Send.
	/// </summary>
	public static void Load () {
		Application.platform = RuntimePlatform.Android;
		GameObject.scene.Clear ();
		for (int i = 1; i <= 3; i++) new GameObject ("Directional light" + i);
		new GameObject ("gui").AddComponent<AudioSource> ();
		var o = new GameObject ("player");
		motor = o.AddComponent<CharacterMotor> ();
		o.AddComponent<move> (); o.AddComponent<quit> (); o.AddComponent<Collider> ();
		new GameObject ("night").AddComponent<night> ();
		new GameObject ("day").AddComponent<daytime> ();
		new GameObject ("lamp").AddComponent<lightOnOff> ().sound = new AudioClip { name = "lamp" };
		new GameObject ("manual").AddComponent<manualLine> ().Line_person = Hidden ("person line");
		o = new GameObject ("reward");
		o.AddComponent<AudioSource> ();
		var reward = o.AddComponent<createObj> ();
		reward.line = Hidden ("line");
		reward.woodStep1 = Hidden ("wood step 1");
		reward.scoreSound = new AudioClip { name = "score" };
		o = new GameObject ("laser");
		o.transform.position = new Vector3 (0, 1, 0);
		o.AddComponent<shoot> (); o.AddComponent<rotate> ();
		laser = o.AddComponent<XLine> ();
		laser.Line = new GameObject ("laser line");
		laser.FXef = Hidden ("laser fx");
		o = new GameObject ("target");
		// With the default scale of one, the target's collider spans z from 4.5 to 5.5, straight
		// ahead of the laser at z 0 while the laser's transform has not turned.
		o.transform.position = new Vector3 (0, 1, 5);
		o.AddComponent<AudioSource> (); o.AddComponent<Collider> ();
		var target = o.AddComponent<afterShoot> ();
		target.line1 = Hidden ("line 1");
		target.line2 = Hidden ("line 2");
		target.woodStep2 = Hidden ("wood step 2");
		target.scoreSound = new AudioClip { name = "hit" };
		o = new GameObject ("balloon");
		balloon = o.AddComponent<Rigidbody> ();
		o.AddComponent<force> ();
		Send ("Start");
	}

	public static void Play (string line) {
		// Splitting into at most two parts keeps a name with spaces whole: "enter wood step 1"
		// gives "enter" and "wood step 1", while a bare "enter" gives one part and skips the
		// trigger branch.
		var words = line.Split (' ', 2);
		// Set on every call, so Escape counts as released for this one frame only.
		Input.keyUp = line == "escape" ? KeyCode.Escape : KeyCode.None;
		if (line is "go" or "stop" or "back") motor.gameObject.SendMessage (line);
		if (words[0] is "enter" or "exit" && words.Length == 2)
			GameObject.Find (words[1])?.SendMessage (words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", motor.collider);
		Send ("Update");
		Send ("FixedUpdate");
	}

	static void Main () {
		Application.quitting += () => Environment.Exit (0);
		Load ();
		for (string line; (line = Console.ReadLine ()) != null;) {
			Play (line);
			Console.WriteLine (string.Join (", ", GameObject.scene.Where (o => o.activeSelf).Select (o => o.name)));
			Console.WriteLine ($"player moves {motor.inputMoveDirection}, laser {laser.Line.transform.localScale.y} long, balloon rises {balloon.velocity.y}");
		}
	}
}
