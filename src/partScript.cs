/*
 * Stores a traffic array and a flag that the visibility messages toggle.
 */
using UnityEngine;

public class partScript : MonoBehaviour {

	public GameObject[] traffic;
	public bool isVisible;

	void OnBecameVisible () {
		isVisible=true;
	}

	void OnBecameInvisible () {
		isVisible=false;
	}
}
