/*
 * Every frame after movement, this turns the object toward target, either at once or by slerping
 * damping times deltaTime of the way; Start freezes any rigidbody rotation so physics does not
 * fight this turning.
 */
using UnityEngine; 

[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour {
	
	public Transform target;
	public float damping = 6.0f;
	public bool smooth = true;
	
	public virtual void LateUpdate () {
		
	if (target) 
	{
		if (smooth)
		{
			// Look at and dampen the rotation
			var rotation = Quaternion.LookRotation(target.position - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
		}
		else
		{
			// Just lookat
			transform.LookAt(target);
		}
	}
		
	}
	
	public virtual void Start () {
	
		// Make the rigid body not change rotation
   		if (rigidbody)
			rigidbody.freezeRotation = true;
	}
}
