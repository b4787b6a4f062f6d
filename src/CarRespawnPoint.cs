/*
 * Holds a car still and braked unless PauseMenuScript.linda is 6. At 6 its Car component is
 * enabled and its Rigidbody drag is set to zero. Start puts the car in the disabled, drag 1 state,
 * and Update re-applies the state for the current linda on every frame. A reset request with
 * PauseMenuScript.bryce equal to 6 returns the car to a fixed start point.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CarRespawnPoint : MonoBehaviour
{
    public Vector3 position;

    public float drag;

    public virtual void Start()
    {
        ((Car)GetComponent(typeof(Car))).enabled = false;
        rigidbody.drag = 1f;
    }

    /// <summary>
    /// Values of linda outside 1 to 12 match no branch, leaving the car as the previous frame or
    /// Start left it.
    /// </summary>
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
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1f;
        }

        if (PauseMenuScript.linda == 6)
        {
            ((Car)GetComponent(typeof(Car))).enabled = true;
            rigidbody.drag = 0f;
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

        // Reset is shared, so the bryce test limits this move to requests paired with 6. Clearing
        // reset stops the position being overwritten every frame.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 6)
        {
            transform.position = new Vector3(960.308f, 92.1169f, 1032.784f);
            PauseMenuScript.reset = 0;
        }
    }

    public virtual void Main()
    {
    }
}
