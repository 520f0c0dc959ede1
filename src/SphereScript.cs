using UnityEngine;
using System;

public class SphereScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {
		UnityEngine.Debug.Log ("Entered " + DateTime.Now.Millisecond);
	}
	
	/// <summary>
	/// Anything leaving this trigger zone is destroyed, so walkers that walk off the field are
	/// removed.
	/// </summary>
	void OnTriggerExit(Collider other) {
		Destroy (other.gameObject);
		UnityEngine.Debug.Log ("Killed " + DateTime.Now.Millisecond);
	}

}
