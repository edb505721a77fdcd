using UnityEngine;

/// <summary>
/// Empty behaviour; it only marks water objects and runs no logic.
/// </summary>
public class waterScript : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
}
