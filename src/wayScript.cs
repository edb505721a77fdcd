using UnityEngine;

/// <summary>
/// Empty behaviour; path objects carry it without any logic.
/// </summary>
public class wayScript : MonoBehaviour {	
	
	
	// Use this for initialization
	void Start () {		

		
	}        
	
	void Update () {
		
	}
}
