/*
 * One xUnit test captures Program.Main's console output and matches it against three expected
 * lines. The other drives a waypoint section through visibility messages and checks when its
 * vehicle is put back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	[Fact]
	public void StartRunsBothJobs () {
		var output = new StringWriter();
		System.Console.SetOut(output);
		Program.Main();
		Assert.Matches(@"^(bus|truck) put back at 0, 0, 0\n.*: False\n.*: True\n$", output.ToString());
	}

	[Fact]
	public void WaypointPutsVehicleBackOncePerVisibility () {
		var section = new GameObject();
		section.AddComponent<partScript>().traffic = new[] { new GameObject() };
		var waypoint = section.AddComponent<wayPointScript>();
		waypoint.parentTrack = section;
		section.SendMessage("Start");
		// Moves the vehicle to x = 9, sends the given messages, then runs one FixedUpdate; a
		// result of 0 means it was put back, and 9 means it was left alone.
		float Step (params string[] messages) {
			waypoint.waypointVhicle.transform.position = new Vector3 { x = 9 };
			foreach (var message in messages) section.SendMessage(message);
			section.SendMessage("FixedUpdate");
			return waypoint.waypointVhicle.transform.position.x;
		}
		Assert.Equal(9, Step());
		Assert.Equal(0, Step("OnBecameVisible"));
		// The vehicle is put back only on the step where the section becomes visible, not while it
		// stays visible or after it goes invisible.
		Assert.Equal(9, Step());
		Assert.Equal(9, Step("OnBecameInvisible"));
		Assert.Equal(0, Step("OnBecameVisible"));
	}
}
