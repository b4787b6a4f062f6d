/*
 * Places a second car at a fixed spot and keeps it parked except when PauseMenuScript.linda is 3.
 * When spidertrig is 2, which Hidespider sets on a collision, it moves the car back, turns it,
 * adds 2000 points and sets spidertrig to 1, so the award happens once per hit. When reset is 1
 * while bryce is 3, it moves and turns the car and consumes the reset flag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class CarRespawner : MonoBehaviour {
    public Vector3 position;
    public float drag;
    /// <summary>
    /// Start turns the car toward its starting heading and leaves it parked, with Car disabled and
    /// drag 1.
    /// </summary>
    public virtual void Start() {
        transform.position = new Vector3(1038.67f, 91.9478f, 989.3008f);
        transform.Rotate(2.45906f, 92.10892f, 0);
        ((Car)GetComponent(typeof(Car))).enabled = false;
        rigidbody.drag = 1;
    }
    public virtual void Update() {
        // The heading is set, not added to the current orientation, so each hit leaves the car
        // facing the same way. Velocity is left as it was.
        if (PauseMenuScript.spidertrig == 2) {
            transform.position = new Vector3(1038.67f, 91.9478f, 989.3008f);
            transform.rotation = Quaternion.Euler(2.45906f, 180, 0.534839f);
            Score.score = Score.score + 2000;
            // Moving spidertrig off 2 stops this branch from repeating on the next frame.
            PauseMenuScript.spidertrig = 1;
        }
        if (PauseMenuScript.linda == 1) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 2) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        // Only linda 3 enables this car, with drag 0. Every other value from 1 to 12 parks it, and
        // values outside that range keep the last state.
        if (PauseMenuScript.linda == 3) {
            ((Car)GetComponent(typeof(Car))).enabled = true;
            rigidbody.drag = 0;
        }
        if (PauseMenuScript.linda == 4) {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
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
        // This reset also sets the starting heading, so repeated resets face the same way, and it
        // clears reset so the move happens once.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 3) {
            transform.position = new Vector3(1038.67f, 91.9478f, 989.3008f);
            transform.rotation = Quaternion.Euler(2.45906f, 92.10892f, 0);
            PauseMenuScript.reset = 0;
        }
    }
}
