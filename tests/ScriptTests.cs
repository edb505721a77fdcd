using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	[Fact]
	public void StartRunsBothJobs () {
		var output = new StringWriter();
		System.Console.SetOut(output);
		Program.Main();
		Assert.Matches(@"^(bus|truck) put back at 5, 0, 20\n.*: False\n.*: True\n$", output.ToString());
	}

	[Fact]
	public void WaypointPutsVehicleBackOncePerVisibility () {
		var section = new GameObject();
		section.AddComponent<partScript>().traffic = new[] { new GameObject() };
		var point = new GameObject();
		var waypoint = point.AddComponent<wayPointScript>();
		waypoint.parentTrack = section;
		point.SendMessage("Start");
		float Step (params string[] messages) {
			waypoint.waypointVhicle.transform.position = new Vector3 { x = 9 };
			foreach (var message in messages) section.SendMessage(message);
			point.SendMessage("FixedUpdate");
			return waypoint.waypointVhicle.transform.position.x;
		}
		Assert.Equal(9, Step());
		Assert.Equal(0, Step("OnBecameVisible"));
		Assert.Equal(9, Step());
		Assert.Equal(9, Step("OnBecameInvisible"));
		Assert.Equal(0, Step("OnBecameVisible"));
	}
}
