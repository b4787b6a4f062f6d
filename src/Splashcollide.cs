/*
 * Loops the Waterramp object's audio while something is inside this trigger and stops it on exit.
 */
using UnityEngine;

public class Splashcollide : MonoBehaviour {

	public GameObject Waterramp;
	public AudioClip water_impact_2D;

    void OnTriggerEnter()
    {
		Waterramp.audio.loop = true;
		Waterramp.audio.Play();
		
    }

    void OnTriggerExit()
    {
			Waterramp.audio.Stop();
    }
}
