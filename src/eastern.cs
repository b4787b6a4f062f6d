using UnityEngine;
[System.Serializable]
public class eastern : MonoBehaviour {
	
	public GameObject amb;
	
	public AudioClip cn;
	
	
	public void Update() {// Update is called once per frame
	if(siren.klop == 3){
		amb.audio.Play();
		audio.volume = 1;
		siren.klop = 4;
	}
	
	}
}
