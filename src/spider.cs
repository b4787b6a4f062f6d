using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class spider : MonoBehaviour {

	private GameObject TheDwarf;
	public void Start(){
		var animNames = new Array();
		TheDwarf = GameObject.Find("spider");
		//Get animation clips on the GameObject- These are named as the asset name originally
    
        	foreach (AnimationState a in TheDwarf.animation) {
          	
          		a.speed= 0.4f;
          		animNames.Push(a.name);
		}
		
		animation["idle"].speed= 0.4f; 
		animation.wrapMode = WrapMode.Loop;
	}
}
