// The start: plays the engine's part.
using static System.Console;
using UnityEngine;

static class Program {
	public static void Main () {
		var section = new GameObject();
		// The section's partScript gets two named traffic objects, and the vehicle printed below
		// is expected to be one of these names.
		section.AddComponent<partScript>().traffic = new[] { new GameObject { name = "bus" }, new GameObject { name = "truck" } };
		var waypoint = section.AddComponent<wayPointScript>();
		waypoint.parentTrack = section;
		// SendMessage invokes the method on each component that declares it, so one call reaches
		// both scripts on the section.
		section.SendMessage("Start");
		var vehicle = waypoint.waypointVhicle;
		// Moving the vehicle to z = 99 lets the printout show whether the later FixedUpdate put it
		// back; the test expects 0, 0, 0.
		vehicle.transform.position = new Vector3 { z = 99 };
		// Visibility is set before FixedUpdate because the put-back is tested only on a visible
		// section.
		section.SendMessage("OnBecameVisible");
		section.SendMessage("FixedUpdate");
		var position = vehicle.transform.position;
		WriteLine($"{vehicle.name} put back at {position.x}, {position.y}, {position.z}");
		vehicle.AddComponent<Rigidbody>();
		var marker = new GameObject { tag = "visibleTrigger" }.AddComponent<Collider>();
		marker.gameObject.AddComponent<visibleTriggerScript>().car = vehicle;
		var zone = new GameObject();
		zone.AddComponent<cameraTriggerScript>();
		// The test expects exit first to leave the car inactive, then enter to make it active
		// again.
		zone.SendMessage("OnTriggerExit", marker);
		WriteLine("left the zone, car active: " + vehicle.activeSelf);
		zone.SendMessage("OnTriggerEnter", marker);
		WriteLine("entered the zone, car active: " + vehicle.activeSelf);
	}
}
