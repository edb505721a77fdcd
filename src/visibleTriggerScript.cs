/*
 * Holds only data; Program attaches it to a tagged marker collider to point at the car.
 */
using UnityEngine;

public class visibleTriggerScript : MonoBehaviour {

	public bool isCollide;
	public int i;
	public GameObject car;
}
