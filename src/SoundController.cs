/*
 * Sits on a vehicle's root beside its engine AudioSource. ControlSound fades that source in or out
 * over fadeTime seconds of game time, for SoundToggler's sound zones; Crash plays the crash clip
 * once at the volume CrashController works out from the impact.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class SoundController : MonoBehaviour {

	public AudioClip crashClip;

	public IEnumerator ControlSound(bool on, float fadeTime) {
		float from = audio.volume;
		float to = on ? 1f : 0f;
		for (float passed = 0; passed < fadeTime; passed += Time.deltaTime) {
			audio.volume = Mathf.Lerp(from, to, passed / fadeTime);
			yield return null;
		}
		audio.volume = to;
	}

	public IEnumerator Crash(float volume) {
		audio.PlayOneShot(crashClip, volume);
		yield return null;
	}
}
