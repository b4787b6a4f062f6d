/*
 * Each frame, reads the pause menu's shared statics to switch car control on or off and to move
 * the car to a fixed start position. Drag 1 while control is off lets the rigidbody slow by
 * itself; drag 0 restores free motion.
 */
using UnityEngine;

[System.Serializable]
public class CarPhysicsController : MonoBehaviour
{
    /// <summary>
    /// Control starts on with no drag, whatever linda holds, until the first Update reads it.
    /// </summary>
    public virtual void Start()
    {
        ((Car)GetComponent(typeof(Car))).enabled = true;
        rigidbody.drag = 0;
    }
    public virtual void Update()
    {
        // linda 1 turns control on and 2 through 12 all turn it off. Any other value, such as 0,
        // matches no branch and keeps the last setting.
        if (PauseMenuScript.linda == 1)
        {
            ((Car)GetComponent(typeof(Car))).enabled = true;
            rigidbody.drag = 0;
        }
        if (PauseMenuScript.linda == 2)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 3)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 4)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 5)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 6)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 7)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 8)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 9)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 10)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 11)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 12)
        {
            ((Car)GetComponent(typeof(Car))).enabled = false;
            rigidbody.drag = 1;
        }
        // The move needs both flags at 1. Clearing reset right after makes it happen once per
        // request, while reset stays pending as long as bryce is not 1.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 1)
        {
            transform.position = new Vector3(968.4722f, 92, 921.2267f);
            PauseMenuScript.reset = 0;
        }
    }
    public Vector3 position;
    public float drag;
    
}
