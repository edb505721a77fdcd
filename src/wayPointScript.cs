/*
 * When isRespawn is set, spawns a random vehicle from the parent section's partScript traffic at
 * this waypoint, then in each physics step moves it back to the waypoint once whenever that
 * section becomes visible again.
 */
using UnityEngine;

public class wayPointScript : MonoBehaviour {

		public bool isStop;
		public bool isRespawn=true;
		public float speed;
	public float brakeMultiplier;

public	GameObject[] nextTargets;
		public GameObject waypointVhicle;

		public GameObject parentTrack;
		/// <summary>
		/// Set after a reset so the vehicle is moved only on the first visible step.
		/// </summary>
		bool isBecomeVisible;
	// Use this for initialization
	void Start () {

		if (isRespawn) {
			// Picks one vehicle at random from the parent section's traffic array.
			waypointVhicle=Instantiate(parentTrack.GetComponent<partScript>().traffic[Random.Range(0,parentTrack.GetComponent<partScript>().traffic.Length)],transform.position,transform.rotation) as GameObject;

		}
	}      

	void FixedUpdate () {
	if (isRespawn) {
			if (parentTrack.GetComponent<partScript>().isVisible) {

			
				if (!isBecomeVisible) {
					waypointVhicle.transform.position=transform.position;
					waypointVhicle.transform.rotation=transform.rotation;
					isBecomeVisible=true;
				}
			} else {
				// Clearing this re-arms the reset for the next time the section becomes visible.
				isBecomeVisible=false;
			}
		}
	}
}
