/*
 * Every frame after movement, this places the camera distance behind the target and height above
 * it, easing its yaw toward the target's yaw and its height toward the target's height, then turns
 * it to face the target.
 */
using UnityEngine; 

[AddComponentMenu("Camera-Control/Smooth Follow")]

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance=10.0f;
	public float height=5.0f;
	public float heightDamping=2.0f;
	public float rotationDamping=3.0f;

	public virtual void LateUpdate()
	{
		if(!target)
			return;
		float wantedRotationAngle=target.eulerAngles.y;
		float wantedHeight=target.position.y+height;
		float currentRotatioAngle=transform.eulerAngles.y;
		float currentHeight=transform.position.y;
		// Damping times deltaTime is the lerp fraction: a damping of 3 at 0.02 s per frame closes
		// 6% of the remaining yaw gap each frame.
		currentRotatioAngle=Mathf.LerpAngle(currentRotatioAngle,wantedRotationAngle,rotationDamping*Time.deltaTime);
		currentHeight=Mathf.Lerp(currentHeight,wantedHeight,heightDamping*Time.deltaTime);
		var currentRotation=Quaternion.Euler(0,currentRotatioAngle,0);
		transform.position=target.position;
		transform.position-=currentRotation*Vector3.forward*distance;
		var p=transform.position;
		p.y=currentHeight;
		transform.position=p;
		transform.LookAt(target);	

	}
}
