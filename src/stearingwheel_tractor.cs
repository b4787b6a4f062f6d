using UnityEngine;
[System.Serializable]
public class stearingwheel_tractor : MonoBehaviour {
	
	
	public void Update() {
		if(PauseMenuScript.linda == 8){
			//Goes to the cars steering wheel child.  Place an empty gameobject where the center rotation should be.
			transform.localRotation = Quaternion.identity;//returns transform.rotation to original position
			//spins in relationship of the audiolistener rotation, first number should be set close to zero.
		
			transform.Rotate(Input.GetAxis("Horizontal"),Input.GetAxis("Horizontal") * 17, -Input.GetAxis("Horizontal")* 40 );
			transform.Rotate(280.9997f,0,0); // this makes the steering wheel look straight ( audio listener is niot centered after first spin.)
		}
	}
}
