/*
 * Sets every clip on beast1 to 0.4 speed, then loops this object's default clip and cuts beast1
 * straight to walk.
 */
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class beast : MonoBehaviour {
	
	private Array animNames = new Array();
	private int idx = 0;
	private GameObject TheDwarf;
	
	public void Start(){
		TheDwarf = GameObject.Find("beast1");

        	foreach (AnimationState a in TheDwarf.animation) {
          		a.speed= 0.4f;
          		animNames.Push(a.name);
		}
		animation.Play();//plays first animation
		animation.wrapMode = WrapMode.Loop;
		TheDwarf.animation.PlayQueued("walk", QueueMode.PlayNow);
	}
}
