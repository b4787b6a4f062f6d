/*
 * On any collision with this object, sets PauseMenuScript.spidertrig to 2, adds one to counttrig
 * and plays the audio source on Dodge_Charger.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Hidespider : MonoBehaviour {
    public GameObject Dodge_Charger;
    public AudioClip Car_crash1_smaller;
    public virtual void OnCollisionEnter(Collision collision) {
        PauseMenuScript.spidertrig = 2;
        // Each new contact adds one, and counttrig controls both the Hide scripts and the maze
        // hint text.
        PauseMenuScript.counttrig = PauseMenuScript.counttrig + 1;
        Dodge_Charger.audio.Play();
    }
}
