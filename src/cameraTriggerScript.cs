/*
 * Shows a car and lets physics move it when this object enters a collider tagged visibleTrigger,
 * then hides and freezes it on exit.
 */
using UnityEngine;

public class cameraTriggerScript : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	}

	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnTriggerEnter(Collider col)
	{
		// Activation requires isCollide false and i equal to 0, but the exit handler checks
		// neither, so leaving any such trigger hides its car.
		if(col.tag == "visibleTrigger" && !col.gameObject.GetComponent<visibleTriggerScript>().isCollide && col.gameObject.GetComponent<visibleTriggerScript>().i == 0)
		{
				col.gameObject.GetComponent<visibleTriggerScript>().car.SetActive(true);
            col.gameObject.GetComponent<visibleTriggerScript>().car.rigidbody.isKinematic = false;
		}
	}
	
	void OnTriggerExit(Collider col)
	{
		if(col.tag == "visibleTrigger")
		{
				col.gameObject.GetComponent<visibleTriggerScript>().car.SetActive(false);
            col.gameObject.GetComponent<visibleTriggerScript>().car.rigidbody.isKinematic = true;
		}
	}
}
