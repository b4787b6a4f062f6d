/*
 * In the editor, draws a radius 1 sphere at this object and at every child transform, marking
 * waypoints.
 */
using UnityEngine; 

//! Function used for debugging purposes to see location of waypoints in world. 
public class DrawWaypointGizmos_Script : MonoBehaviour
{
    public virtual void OnDrawGizmos()
    {
        Component[] myTransform;
        myTransform = gameObject.GetComponentsInChildren(typeof(Transform));
		foreach (Transform t in myTransform)
			Gizmos.DrawSphere(t.position, 1);
    }
}
