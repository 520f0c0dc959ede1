/*
 * Spawns copies of the walker at four fixed edge positions, adds three more at random edge
 * positions about once a second, and shows how much of the scene is covered by objects tagged
 * Dirt. The stopwatch controls when spawning happens, and the check flag makes the Dirt count run
 * only on every other frame. When the count reaches 400, the title scene loads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;
using System;

public class GameScript : MonoBehaviour {
	public GameObject walker;
	public GUIText text;
	public List<GameObject> walkerList = new List<GameObject>();

	Stopwatch timer = new Stopwatch ();
	bool check = true;

	// Use this for initialization
	void Start () {
		walkerList.Add((GameObject)Instantiate(walker, Vector3.left * 131, Quaternion.Euler(Vector3.zero)));
		walkerList.Add((GameObject)Instantiate(walker, Vector3.right * 131, Quaternion.Euler(Vector3.zero)));
		walkerList.Add((GameObject)Instantiate(walker, Vector3.up * 105, Quaternion.Euler(Vector3.zero)));
		walkerList.Add((GameObject)Instantiate(walker, Vector3.down * 105, Quaternion.Euler(Vector3.zero)));

		timer.Start ();

		text.material.color = Color.grey;
		text.pixelOffset = new Vector2( 100, Screen.height - 30);
	}
	
	// Update is called once per frame
	void Update () {
		if (timer.ElapsedMilliseconds > 1000) {
			for(int i = 0; i<3; i++){
				// The integer overload of Range excludes its maximum, so the value is 0 to 3.
				int randomValue = UnityEngine.Random.Range (0, 4);
				Vector3 from = Vector3.zero;
				switch(randomValue){
				case 0: from = Vector3.left * 131; break;
				case 1: from = Vector3.right * 131; break;
				case 2: from = Vector3.up * 105; break;
				case 3: from = Vector3.down * 105; break;
				}

				walkerList.Add ((GameObject)Instantiate (walker, from , Quaternion.Euler (Vector3.zero)));
			}
			// Reset also stops the stopwatch, so Start is needed to time the next batch.
			timer.Reset ();
			timer.Start ();
		}

		int count = 0;
		if (check) {
			count = GameObject.FindGameObjectsWithTag ("Dirt").GetLength (0);
			// For example, 200 Dirt objects give 200 / 400 * 100 = 50 percent.
			float percentage = (float)count / 400 * 100;
			UnityEngine.Debug.Log (percentage);
			
			if (percentage >= 100) {
				Application.LoadLevel ("TitleScene");
			}
			
			text.text = "Magic Mud-o-Meter: " + Mathf.Round (percentage) + "%";
			check = false;
		} 
		else {
			check=true;
		}
	}
}
