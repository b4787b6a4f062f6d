using UnityEngine;
[System.Serializable]
public class ahh : MonoBehaviour {
	public GameObject mab;
	
	public AudioClip cm;
	
	
	public void Update() {// Update is called once per frame
	if(siren.klop == 5){
		mab.audio.Play();
		audio.volume = 1;
		siren.klop = 6;
	}
	
	}
}
