/*
 * When klop is 1, plays amb's audio quietly on loop and moves to 2; klop 4 stops amb and resets to
 * 0.
 */
using UnityEngine;
[System.Serializable]
public class siren : MonoBehaviour {
	
	public GameObject amb;
	
	public AudioClip siren1;
	
	public static int klop = 0 ;
	
	public void Update() {// Update is called once per frame
	if(klop == 1) {
		amb.audio.Play();
		audio.volume = .1f;
		audio.loop = true;
		klop = 2;
	}
	
	if(klop == 4){
		amb.audio.Stop();
		klop = 0;
	}
		
	}
}
