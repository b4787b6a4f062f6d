/*
 * Slows pigy's clips to 0.2. A click during the treasure hunt while the target is 9 awards 1000
 * points.
 */
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class pigy : MonoBehaviour {
	
	private Array animNames = new Array();
	private int idx = 0;
	private GameObject TheDwarf;
	
	public void Start(){
		TheDwarf = GameObject.Find("pigy");

        	foreach (AnimationState a in TheDwarf.animation) {
          		a.speed= 0.2f;
          		animNames.Push(a.name);
		}
	}
	
	public void OnMouseUp() {
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 9) {
			// Rolls the next target from 0 to 18, which can be 9 again.
			PauseMenuScript.treasnum = Random.Range(0, 19);
			Score.score += 1000;
		}
	}
}
