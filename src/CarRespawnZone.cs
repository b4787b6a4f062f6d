/*
 * Keeps a car idle and braked unless PauseMenuScript.linda is 5. At 5 its Car component is
 * switched on and its Rigidbody drag is set to zero so it moves without damping. Start puts the
 * car in the disabled, drag 1 state, and Update re-applies the state for the current linda every
 * frame, so a change to that shared field takes effect on the next frame. When
 * PauseMenuScript.reset is 1 and bryce is 5, the car is moved back to a fixed point and reset is
 * cleared.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CarRespawnZone : MonoBehaviour
{
    public Vector3 position;

    public float drag;

    /// <summary>
    /// Runs before the first Update, so the car starts disabled with drag 1 whatever linda holds. A
    /// linda value outside 1 to 12 matches no branch in Update, so this state then stays.
    /// </summary>
    public virtual void Start()
    {
        rigidbody.drag = 1f;
        ((Car)GetComponent(typeof(Car))).enabled = false;
    }

    public virtual void Update()
    {
        if (PauseMenuScript.linda == 1)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 2)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 3)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 4)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 5)
        {
            ((Car)GetComponent(typeof(Car))).enabled = true;
            rigidbody.drag = 0f;
        }

        if (PauseMenuScript.linda == 6)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 7)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 8)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 9)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 10)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 11)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 12)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        // Both flags must match, so a reset paired with another bryce value is ignored here.
        // Clearing reset makes the move happen once instead of pinning the car to this point every
        // frame.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 5)
        {
            transform.position = new Vector3(975.228f, 92f, 928.9509f);
            PauseMenuScript.reset = 0;
        }
    }

    public virtual void Main()
    {
    }
}
