// The start: plays the engine's part, sending a small scene's scripts its messages.
using System;
using UnityEngine;

public static class Program {
	public static void Main () {
		var section = new GameObject();
		section.AddComponent<partScript>().traffic = new[] { new GameObject { name = "bus" }, new GameObject { name = "truck" } };
		var point = new GameObject();
		point.transform.position = new Vector3 { x = 5, z = 20 };
		var waypoint = point.AddComponent<wayPointScript>();
		waypoint.parentTrack = section;
		point.SendMessage("Start");
		var vehicle = waypoint.waypointVhicle;
		vehicle.transform.position = new Vector3 { z = 99 };
		section.SendMessage("OnBecameVisible");
		point.SendMessage("FixedUpdate");
		var position = vehicle.transform.position;
		Console.WriteLine($"{vehicle.name} put back at {position.x}, {position.y}, {position.z}");
		vehicle.AddComponent<Rigidbody>();
		var marker = new GameObject { tag = "visibleTrigger" };
		marker.AddComponent<visibleTriggerScript>().car = vehicle;
		var zone = new GameObject();
		zone.AddComponent<cameraTriggerScript>();
		zone.SendMessage("OnTriggerExit", marker.AddComponent<Collider>());
		Console.WriteLine("left the zone, car active: " + vehicle.activeSelf);
		zone.SendMessage("OnTriggerEnter", marker.GetComponent<Collider>());
		Console.WriteLine("entered the zone, car active: " + vehicle.activeSelf);
	}
}
