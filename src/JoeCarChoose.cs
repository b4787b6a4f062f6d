/*
 * Each frame this reads the shared menu value PauseMenuScript.linda. A value of 12 enables the
 * JoeCar component and clears Rigidbody drag, while values 1 to 11 disable it and set drag to 1 so
 * the car slows to a stop. Start applies that same idle state, so the car waits until the menu
 * selects 12. A reset request, when PauseMenuScript.bryce is 12, moves the car to a fixed point
 * and clears the flag. With linda at 12, keys 1 and 2 show camera12 or camera13 and hide all the
 * other cameras.
 */
using System;
using UnityEngine;

[Serializable]
public class JoeCarChoose : MonoBehaviour
{
    public Vector3 position;
    public float drag;
    public Camera camera1;
    public Camera camera2;
    public Camera camera3;
    public Camera camera4;
    public Camera camera5;
    public Camera camera6;
    public Camera camera7;
    public Camera camera8;
    public Camera camera9;
    public Camera camera10;
    public Camera camera11;
    public Camera camera12;
    public Camera camera13;

    /// <summary>
    /// Start sets the idle state before any frame runs, so the car stays still and uncontrolled
    /// until the menu picks value 12.
    /// </summary>
    public void  Start ()
    {
        GetComponent<Rigidbody>().drag = 1f;
        GetComponent<JoeCar>().enabled = false;
    }

    public void  Update ()
    {
        // Values 1 to 11 all give the same idle state. Any other value, such as 0, matches no
        // branch, so the car keeps whatever state an earlier frame set.
        if (PauseMenuScript.linda == 1)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 2)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 3)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 4)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 5)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 6)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 7)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 8)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 9)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 10)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        if (PauseMenuScript.linda == 11)
        {
            GetComponent<JoeCar>().enabled = false;
            GetComponent<Rigidbody>().drag = 1f;
        }
        // Only 12 hands control to JoeCar, and zero drag lets the car move freely.
        if (PauseMenuScript.linda == 12)
        {
            GetComponent<JoeCar>().enabled = true;
            GetComponent<Rigidbody>().drag = 0f;
        }
        
        // This checks bryce, not linda. Clearing reset to 0 makes the move happen once per request
        // instead of every frame.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 12)
        {
            transform.position = new Vector3 (685.8697f, 96.65582f, 1034.334f);
            PauseMenuScript.reset = 0;
        }
        // GetKeyDown is true only on the frame the key goes down, so holding the key does not
        // repeat the switch. All thirteen camera fields must be assigned in the inspector, since
        // each one is set here.
        if (Input.GetKeyDown("1") && PauseMenuScript.linda == 12)
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = false;
            camera6.enabled = false;
            camera7.enabled = false;
            camera8.enabled = false;
            camera9.enabled = false;
            camera10.enabled = false;
            camera11.enabled = false;
            camera12.enabled = true;
            camera13.enabled = false;
        }
        // This mirrors key 1 but shows camera13. If both keys go down in the same frame, this
        // block runs last, so camera13 ends up shown.
        if (Input.GetKeyDown("2") && PauseMenuScript.linda == 12)
        {
            camera1.enabled = false;
            camera2.enabled = false;
            camera3.enabled = false;
            camera4.enabled = false;
            camera5.enabled = false;
            camera6.enabled = false;
            camera7.enabled = false;
            camera8.enabled = false;
            camera9.enabled = false;
            camera10.enabled = false;
            camera11.enabled = false;
            camera12.enabled = false;
            camera13.enabled = true;
        }
    }
}
