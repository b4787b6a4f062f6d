/*
 * Fades the scene's SoundController sound in when something enters this trigger and out on exit,
 * passing fadeTime along.
 */
using UnityEngine;

public class SoundToggler : MonoBehaviour {

	public float fadeTime = 1f;
	private SoundController soundScript;

	// Use this for initialization
	void Start () {
		// Looked up once; with no SoundController in the scene this stays null and both trigger
		// handlers throw.
		soundScript = (SoundController)FindObjectOfType(typeof(SoundController));
	}

	void OnTriggerEnter() {
		soundScript.StartCoroutine(soundScript.ControlSound(true, fadeTime));
	}

	void OnTriggerExit() {
		soundScript.StartCoroutine(soundScript.ControlSound(false, fadeTime));
	}
}
