/*
 * Moves the cue ball back to a fixed spot when a shared flag is set, and sets that flag once the
 * ball drops below height 130.
 */
using UnityEngine;
[System.Serializable]
public class Cueball : MonoBehaviour {
	public virtual void Update(){
		if(PauseMenuScript.cueballmove == 1){
	   		this.transform.position = new Vector3(883.1628f, 133.9637f, 1093.197f);  
			Tables.moveSwat = 1;
			PauseMenuScript.cueballmove = 0;
	   	}
		
		if(this.transform.position.y >= 130){
		}else{
			PauseMenuScript.cueballmove = 1;
		}
	}
	
	public virtual void Main(){
	}
}
