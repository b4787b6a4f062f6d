/*
 * Slows the dwarf's clips to 0.4 and reacts to the shared sam state. State 1 plays "no" then block
 * and holds at 2; state 3 returns to idle 1 and clears to 0.
 */
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class dwarf : MonoBehaviour {
	
	private GameObject TheDwarf;
	public static int sam = 0;
	
	public void Start(){
		// sam is static and keeps its value across scene loads, so zeroing it here starts each
		// load idle.
		sam = 0;
		var animNames = new Array();
		TheDwarf = GameObject.Find("dwarf");// fill this inside the parentheses of GameObject.Find("insert name here");
		
        	foreach (AnimationState a in TheDwarf.animation) {
          		a.speed= 0.4f;
          		animNames.Push(a.name);
		}
	}
	
	
	public void Update() {
		if(sam == 1) {
		animation.PlayQueued("no", QueueMode.PlayNow);
		animation.PlayQueued("block", QueueMode.CompleteOthers);
		sam = 2;
		}
		
		if(sam == 3) {
		TheDwarf.animation.PlayQueued("idle 1", QueueMode.PlayNow);
		sam = 0;
		}
		
	}
		
}
