/*
 * Drives a car from the keyboard axes. Each frame Update derives EngineRPM from rear wheel rpm,
 * lets ShiftGears pick a gear, then uses that gear for motor torque. The same EngineRPM drives the
 * tachometer needle and the engine audio pitch. Keys 1 to 4 enable one of four cameras and disable
 * the rest. Centre of mass height and drag are retuned from speed every frame.
 */
using UnityEngine; 

//! Script attached to each car to allowing each vehicle to take appropriate input from the keyboard, move and perform other functions.
public class Car : MonoBehaviour {
	
	//Camera to be turned off and on /////////////
	public Camera camera1;
	public Camera camera2;
	public Camera camera3;
	public Camera camera4;
	
	//Car
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public WheelCollider BackLeftWheel;
	public WheelCollider BackRightWheel;
	public Collider Tacho_meter;
	
	//Car Limit Management
	public float[] GearRatio;
	/// <summary>
	/// Index into GearRatio, which needs at least one nonzero entry because motor torque divides by
	/// the selected ratio.
	/// </summary>
	public int CurrentGear = 0;
	public float EngineTorque = 600.0f;
	public float MaxEngineRPM = 3000.0f;
	public float MinEngineRPM = 1000.0f;
	
	private float EngineRPM;
	public float mass_center = 0.025f;
	
	//Car Stabilization
	public float slip1;
	public float slip2;
	
	//Car Controls --------------------
	public virtual void Start () {
		
		Vector3 COM = rigidbody.centerOfMass;
		COM.y = -1;
		rigidbody.centerOfMass = COM;
		
		//TURN CAMERAS OFF
		camera1.enabled = true;
		camera2.enabled = false;
		camera3.enabled = false;
		camera4.enabled = false;
	}
	
	//! Pass the controller state to cars and physics updates. 
	public virtual void Update () {
		
		////////////////////////////CONTROL CAMERAS//////////////////////////////
		
		if (Input.GetKeyDown("4")){
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = true;
		}
		
		if (Input.GetKeyDown("3")){
			camera1.enabled = false;
			camera2.enabled = false;
			camera4.enabled = false;
			camera3.enabled = true;
		}
		if (Input.GetKeyDown("2")){
			camera1.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera2.enabled = true;
		}
		
		if (Input.GetKeyDown("1")){
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
		}
		
		////////////////////////////TACHO_METER CODE//////////////////////////////
		Tacho_meter.transform.localRotation = Quaternion.identity;
		Tacho_meter.transform.Rotate(320, 245, 0);
		// The needle turns EngineRPM/10 degrees, clamped to 0 to 220, so 1500 rpm gives 150
		// degrees and anything from 2200 up pins at 220.
		Tacho_meter.transform.Rotate(-Mathf.Clamp(EngineRPM/10, 0,220), 0,0);
		
		// The centre of mass drops with speed: 0 m/s gives -0.3, 17.5 m/s gives -0.8, and 31.5 m/s
		// or more caps at -1.2.
		mass_center = Mathf.Clamp((0.3f + rigidbody.velocity.magnitude/35), 0.02f, 1.2f);
		Vector3 COM= rigidbody.centerOfMass;
		COM.y = -mass_center;
		rigidbody.centerOfMass = COM;
		
		//Driftness
		rigidbody.drag = rigidbody.velocity.magnitude / 125;
		// EngineRPM is computed with the old gear, while the torque below uses whatever gear
		// ShiftGears picks.
		EngineRPM = (BackLeftWheel.rpm + BackRightWheel.rpm)/2*GearRatio[CurrentGear];
		ShiftGears();
		
		////////////////////////////AUDIO (RPM) CODE//////////////////////////////
		audio.pitch = Mathf.Abs(EngineRPM/MaxEngineRPM) + 0.75f;
		// Pitch is 0.75 plus the absolute ratio of EngineRPM to MaxEngineRPM, so 1500 of 3000
		// gives 1.25; here it is capped at 2.
		if (audio.pitch > 2f)
			audio.pitch = 2f;
		
		
		
		////////////////////////////CAR CONTROLS CODE//////////////////////////////
		
		BackLeftWheel.motorTorque = EngineTorque/GearRatio[CurrentGear] * Input.GetAxis("Vertical");
		BackRightWheel.motorTorque = EngineTorque/GearRatio[CurrentGear] * Input.GetAxis("Vertical");
		// Steering lock shrinks above 15 m/s: full input gives 35 degrees up to 15 m/s and 17.5
		// degrees at 30 m/s.
		FrontLeftWheel.steerAngle = 35*Input.GetAxis("Horizontal")/Mathf.Clamp(rigidbody.velocity.magnitude/15, 1, 20);
		FrontRightWheel.steerAngle =35*Input.GetAxis("Horizontal")/Mathf.Clamp(rigidbody.velocity.magnitude/15, 1, 20);
	}
	
	//! Change gears depending on RPM values.
	public virtual void ShiftGears() {
		
		int aux;
		//Change Gears depending on RPM
		if (EngineRPM >= MaxEngineRPM){
			// Upshift takes the lowest gear index whose ratio keeps left rear rpm under
			// MaxEngineRPM; if none does, the gear stays.
			aux = CurrentGear;
			for(int i = 0; i < GearRatio.Length; i++) {
				if (BackLeftWheel.rpm * GearRatio[i] < MaxEngineRPM){
					aux = i;
					break;
				}
			}
			CurrentGear = aux;
		}
		
		// Downshift scans from the top for the highest gear that keeps right rear rpm above
		// MinEngineRPM, keeping the current gear if none does.
		if (EngineRPM <= MinEngineRPM){
			aux = CurrentGear;
			for(int j = GearRatio.Length-1; j >= 0; j--) {
				if  (BackRightWheel.rpm * GearRatio[j] > MinEngineRPM){
					aux = j;
					break;
				}
			}
			CurrentGear = aux;
		}
		
	}
	
}
