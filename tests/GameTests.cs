/*
 * Drives the game through Program.Load and Program.Play, then checks which named objects are
 * active, the motor's move direction, the laser line's length and the balloon's velocity. The
 * constructor reloads the scene before every test, but Program's fields, Application.quitting
 * handlers and the redirected Console are static and outlive the test that set them.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests () { Program.Load (); }

	/// <summary>
	/// Find skips inactive objects, so this is true only for an active one.
	/// </summary>
	static bool Shown (string name) => GameObject.Find (name) != null;

	[Fact]
	public void LaserStopsAtTheTargetThenTurnsPastIt () {
		var output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		Program.Play ("");
		// The ray from the laser at z 0 meets the target box's near face at z 4.5.
		Assert.Equal (4.5, Program.laser.Line.transform.localScale.y, 2);
		Assert.True (Shown ("laser fx") && Shown ("wood step 2"));
		for (int i = 0; i < 10; i++) Program.Play ("");
		Assert.Equal (500, Program.laser.Line.transform.localScale.y);
		Assert.False (Shown ("laser fx"));
		Assert.Equal ("(0, 1, 0)\ntarget plays hit\n", output.ToString ());
	}

	[Fact]
	public void NightPutsTheLightsOutAndDayBackOn () {
		Program.Play ("enter night");
		Assert.False (Shown ("Directional light3"));
		Program.Play ("enter day");
		Assert.True (Shown ("Directional light3"));
	}

	[Fact]
	public void RewardShowsOnlyAtNight () {
		Program.Play ("enter day");
		Program.Play ("enter reward");
		Assert.False (Shown ("wood step 1"));
		Program.Play ("enter night");
		Program.Play ("enter reward");
		Assert.True (Shown ("wood step 1"));
	}

	[Fact]
	public void LampShowsTheGuiWhileInside () {
		Program.Play ("enter lamp");
		Assert.True (Shown ("gui") && !Shown ("Directional light2"));
		Program.Play ("exit lamp");
		Assert.True (!Shown ("gui") && Shown ("Directional light2"));
	}

	[Fact]
	public void ManualShowsThePersonLineWhileInside () {
		Program.Play ("enter manual");
		Assert.True (Shown ("person line"));
		Program.Play ("exit manual");
		Assert.False (Shown ("person line"));
	}

	[Fact]
	public void ButtonsDriveTheMotor () {
		Program.Play ("go");
		Assert.Equal (1.5f, Program.motor.inputMoveDirection.z);
		Program.Play ("stop");
		Assert.Equal (0, Program.motor.inputMoveDirection.z);
	}

	[Fact]
	public void EscapeQuits () {
		bool quit = false;
		// Main's exit hook is never added here, so raising quitting only sets the flag.
		Application.quitting += () => quit = true;
		Program.Play ("escape");
		Assert.True (quit);
	}

	[Fact]
	public void ForceLiftsTheBalloon () {
		Program.Play ("");
		Assert.Equal (2, Program.balloon.velocity.y);
	}
}
