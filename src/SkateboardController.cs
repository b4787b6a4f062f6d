/// <summary>
/// Sets the skateboard's Car component and drag from the shared linda mode every frame: only mode
/// 11 enables Car with zero drag, and every other mode from 1 to 12 disables it with drag 1.
/// Pressing H plays the Skateboard object's audio, and a reset request while bryce is 11 moves the
/// board to a fixed spot and clears the request.
/// </summary>
[System.Serializable]
public class SkateboardController : UnityEngine.MonoBehaviour
{
    public UnityEngine.Vector3 position;
    public float drag;
    public UnityEngine.GameObject Skateboard;
    public UnityEngine.AudioClip ahooga;
    
    public virtual void Start()
    {
        ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
        // Car stays off with drag 1 until Update sees linda equal to 11.
        this.rigidbody.drag = 1;
    }

    public virtual void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so the clip plays through while
        // H stays down.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.H)) {
            Skateboard.audio.Play();
        }
        // A linda value outside 1 to 12 matches no branch and leaves Car and drag as they were.
        if (PauseMenuScript.linda == 1) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 2) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 3) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 4) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 5) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 6) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 7) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 8) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 9) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 10) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.linda == 11) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = true;
            this.rigidbody.drag = 0;
        }
        if (PauseMenuScript.linda == 12) {
            ((Car)(this.GetComponent(typeof(Car)))).enabled = false;
            this.rigidbody.drag = 1;
        }
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 11) {
            this.transform.position = new UnityEngine.Vector3(954.9526f, 92.74626f, 905.9471f);
            // Clearing reset makes the move happen once per request.
            PauseMenuScript.reset = 0;
        }
    }
}
