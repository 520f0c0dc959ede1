/*
 * Loads the game scene when the Space key is pressed.
 */
using UnityEngine;

public class Starter : MonoBehaviour {
	public TextMesh scoreText;

	void Start () {
	
	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Space)) {
			Application.LoadLevel ("GameScene");
		}
	}
}
