using UnityEngine;
[System.Serializable]
public class tacho_transform : MonoBehaviour {
	
	public WheelCollider BackLeftWheel;
	public WheelCollider BackRightWheel;
	
	public int rpm;

	//Goes to the cars tacometer pointer GameObject.  Place an empty gameobject where the center rotation should be.
	public void Update() {
		transform.localRotation = Quaternion.identity;//returns transform.rotation to original position
		
		transform.Rotate(320,245,0); //Starting point
		
		rpm = (int)((BackLeftWheel.rpm + BackRightWheel.rpm) / 1.5f); //RPM calculation
		
		 transform.Rotate(0-rpm/10,0,0); //rotates needle depending on rpm. 
		
	}
}
