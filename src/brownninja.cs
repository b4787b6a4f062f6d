/*
 * Clicking during the treasure hunt while the target is 0 plays a spin and back flip. nin then
 * steps 1 to 2, waits about 80 frames, and at 3 queues idle and returns to 0.
 */
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class brownninja : MonoBehaviour {
	
	private GameObject TheDwarf;
	public static int nin = 0;
	private int counter = 0;
	
	public void Start(){
		nin = 0;
		var animNames = new Array();
		TheDwarf = GameObject.Find("ninjabrown");
		
        	foreach (AnimationState a in TheDwarf.animation) {
          		a.speed= 0.1f;
          		animNames.Push(a.name);
		}
		
		animation["swipe spin sword"].layer = 1;
		animation["back flip"].layer = 1; //so all animations are same speed
		animation.SyncLayer(1);
	}
	
	
	public void Update() {
		if(nin == 1) {
			animation.PlayQueued("swipe spin sword", QueueMode.PlayNow);
			animation.PlayQueued("back flip", QueueMode.CompleteOthers);
			nin = 2;
		}
		
		if(nin == 3) {
			animation.PlayQueued("idle", QueueMode.CompleteOthers);
			nin = 0;
		}
		
		// The click sets counter to 1, so after roughly 80 frames in state 2 the idle phase
		// begins.
		if(nin == 2) counter++;
		if(counter > 80) {
			nin = 3;
			counter = 0;
		}
		
	}
	
	public void OnMouseUp() {
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 0) {
			// Range(0,19) gives 0 to 18 as the next target, which may be 0 again.
			PauseMenuScript.treasnum = Random.Range(0, 19);
			Score.score += 1000;
			nin = 1;
			counter = 1;
		}
	}
		
}
