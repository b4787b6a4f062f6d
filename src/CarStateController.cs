/*
 * Keeps this physics car parked unless PauseMenuScript.linda is 4, and moves it back to a fixed
 * spot when a reset is requested while PauseMenuScript.bryce is 4. Start disables the sibling Car
 * component and sets rigidbody drag to 1. Update then reads the shared static linda every frame
 * and either switches Car on with zero drag or off with drag 1. The reset branch consumes
 * PauseMenuScript.reset by setting it back to 0.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class CarStateController : MonoBehaviour {
    public Vector3 position;
    public float drag;
    /// <summary>
    /// The Car component stays off until Update sees linda equal to 4, and drag 1 damps any motion
    /// in the meantime.
    /// </summary>
    public virtual void Start() {
        ((Car)GetComponent(typeof(Car))).enabled = false;
        rigidbody.drag = 1;
    }
    public virtual void Update() {
        // Every value from 1 to 12 except 4 parks the car. A value outside 1 to 12 matches no
        // branch, so whatever state was last set persists.
        if (PauseMenuScript.linda == 1) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 2) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 3) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        // Only linda 4 enables this car, with drag 0 so its motion is not damped.
        if (PauseMenuScript.linda == 4) {
            ((Car)GetComponent(typeof(Car))).enabled = true;
            rigidbody.drag = 0;
        }
        if (PauseMenuScript.linda == 5) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 6) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 7) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 8) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 9) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 10) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 11) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 12) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        // The reset applies only while bryce is 4. The target is an absolute world position, and
        // rotation and velocity are left unchanged, so any motion the car had carries on after the
        // move.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 4) {
            transform.position = new Vector3(968, 92, 928.2599f);
            // Clearing the flag makes the move happen once per request instead of every frame.
            PauseMenuScript.reset = 0;
        }
    }
}
