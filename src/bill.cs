/*
 * Runs bill's reaction through the shared mas state. State 1 plays "no" and then an attack and
 * moves to 2; state 3 restores slowed idle and clears to 0.
 */
using UnityEngine;
[System.Serializable]
public class bill : MonoBehaviour {
	
	private GameObject TheDwarf;
	public static int mas;
	private int sam = 1 ;
	public GameObject mag;
	public AudioClip ahooga;
	
	public void Start(){
		mas = 0;
		TheDwarf = GameObject.Find("bill");
		animation["idle 1"].speed = .4f;
	}
	
	
	public void Update() {
		if(mas == 1) {
			// Range(1,6) yields 1 to 5, so the queued clip is "attack 1" through "attack 5".
			sam = Random.Range(1,6);
			animation.PlayQueued("no", QueueMode.PlayNow);
			animation.PlayQueued("attack "+sam, QueueMode.CompleteOthers);
			mas = 2;
		}
		
		if(mas == 3) {
		TheDwarf.animation.PlayQueued("idle 1", QueueMode.PlayNow);
		animation["idle 1"].speed = .4f;
		mas = 0;
		}
		
		if(Input.GetKeyDown("h") && PauseMenuScript.flash != 1){
			mag.audio.Play();
			audio.volume = 1;
		}
			
	}
		
}
