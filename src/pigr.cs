/*
 * Slows every clip on the object named pigr to a tenth of normal speed at start.
 */
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class pigr : MonoBehaviour {
	
	private Array animNames = new Array();
	private int idx = 0;
	private GameObject TheDwarf;
	
	public void Start(){
		TheDwarf = GameObject.Find("pigr");

        	foreach (AnimationState a in TheDwarf.animation) {
          		a.speed= 0.1f;
          		animNames.Push(a.name);
		}
	}
}
