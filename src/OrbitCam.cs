/*
 * Keeps this object 90 units above its target, directly over it on x and z, and turns it to face
 * the target in LateUpdate, after other Update calls have moved things. With smooth on, the
 * rotation eases towards the target; otherwise LookAt snaps it. Nothing happens while target is
 * unassigned or destroyed.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class OrbitCam : MonoBehaviour
{
    public Transform target;

    public float damping;

    public bool smooth;

    /// <summary>
    /// These defaults apply until values serialized in the inspector replace them.
    /// </summary>
    public OrbitCam()
    {
        damping = 6f;
        smooth = true;
    }

    public virtual void LateUpdate()
    {
        if (target)
        {
            if (smooth)
            {
                // The Slerp factor is deltaTime times damping. At 60 frames per second and damping
                // 6, the camera covers a tenth of the remaining turn each frame. The direction is
                // taken from the position before this frame's move.
                Quaternion targetRotation = Quaternion.LookRotation(target.position - transform.position);
                transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, Time.deltaTime * damping);
            }
            else
            {
                transform.LookAt(target);
            }

            Vector3 heightPosition = transform.position;
            heightPosition.y = target.position.y + 90f;
            transform.position = heightPosition;
            Vector3 xPosition = transform.position;
            xPosition.x = target.position.x;
            transform.position = xPosition;
            Vector3 zPosition = transform.position;
            zPosition.z = target.position.z;
            transform.position = zPosition;
        }
    }

    public virtual void Start()
    {
        // Freezing rotation stops physics from turning the camera against the rotation set in
        // LateUpdate.
        if (rigidbody)
        {
            rigidbody.freezeRotation = true;
        }
    }

    public virtual void Main()
    {
    }
}
