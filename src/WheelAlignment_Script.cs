/*
 * Keeps a wheel mesh in step with its WheelCollider. Each frame it positions the mesh, then turns
 * it from the collider's rotation, steerAngle and accumulated spin. While sideways slip is large
 * it spawns SlipPrefab at the contact point.
 */
using UnityEngine; 

//! Allows wheels to correctly align to the direction the car is turning and renders wheel drag reaction. 
public class WheelAlignment_Script : MonoBehaviour {
	
	public WheelCollider CorrespondingCollider;
	public GameObject SlipPrefab;
	
	/// <summary>
	/// Accumulated spin in degrees; each frame adds rpm times 6 times deltaTime, since 1 rpm is 6
	/// degrees per second, so 100 rpm adds 12 degrees per 0.02 s frame.
	/// </summary>
	private float RotationValue;
	
	//! Updates position and rotation uniformly with respect to the turns made to the right or left.
	public virtual void Update () {
		
		// The ray reaches suspension travel plus radius; where it finds ground the mesh sits one
		// radius above the hit point, else at full suspension extension.
		RaycastHit hit;
		
		//Store the position in the appropriate direction.
		Vector3 CurrentPosition = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
		
		//Do a raycast to find out whether the wheel touches the ground.
		if (Physics.Raycast(CurrentPosition, -CorrespondingCollider.transform.up, out hit, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius)){
			transform.position = hit.point + CorrespondingCollider.transform.up*CorrespondingCollider.radius;
		}else{
			//Update transform position.
			transform.position = CurrentPosition - CorrespondingCollider.transform.up*CorrespondingCollider.suspensionDistance;
		}
		
		////////// Control Rotation //////////
		//Convert Rotation Value to Quaternion value.
		transform.rotation = CorrespondingCollider.transform.rotation*Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0);
		//Increase the RotationValue by the wheel rpm
		RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;
		
		
		WheelHit wheelHit = new WheelHit();
		CorrespondingCollider.GetGroundHit(out wheelHit);
		
		//Call the Drift Prefab
		if(Mathf.Abs(wheelHit.sidewaysSlip) > 2.0f){ 
			// SlipPrefab is optional; while sideways slip exceeds 2 in magnitude, one instance
			// spawns every frame.
			if (SlipPrefab)
				//Instantiate - Inbuilt Unity Characteristic.
				Instantiate(SlipPrefab,wheelHit.point, Quaternion.identity); 
		} 
		
	}
	
	
}
