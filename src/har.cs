using UnityEngine;
[System.Serializable]
public class har : MonoBehaviour {

	public GameObject mab;
	
	public AudioClip harmon;
	public static int harm = 0;
	
	
	public void Update() {// Update is called once per frame
	if (harm == 3){
		mab.audio.Play();
		audio.volume = 1;
		harm = 4;
	}
	
	}
}
