/*
 * Holds this car still except in race state 2. Each frame it reads PauseMenuScript.linda: value
 * 2 enables the Car component with drag 0, and every other value from 1 to 12 disables it with
 * drag 1. Values outside that range keep the last setting. When reset is 1 and bryce is 2, it
 * moves the car to a fixed start point and clears reset.
 */
using UnityEngine; 

//! Turns the car on or off depending on the current race state.
public class BeachChoose : MonoBehaviour {

	public Vector3 position;
	public float drag;

	/// <summary>
	/// Car is disabled before the first Update, so the car stays put while linda is still
	/// outside 1 to 12.
	/// </summary>
	public void Start () {

		//Car does not go when level is loading
		rigidbody.drag =1;
		(GetComponent(typeof(Car)) as Car).enabled = false;
	}

	//! Check case, turns car on/off based on if the car should be allowed to drive in the current state.
	public void Update () 
	{
		//!Case 1
		if(PauseMenuScript.linda == 1){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 2){
			(GetComponent(typeof(Car)) as Car).enabled = true;
			rigidbody.drag = 0;
		}

		if(PauseMenuScript.linda == 3){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 4){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 5){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 6){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 7){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		if(PauseMenuScript.linda == 8){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		if(PauseMenuScript.linda == 9){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		if(PauseMenuScript.linda == 10){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if(PauseMenuScript.linda == 11){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		//Case 12: turns car off
		if(PauseMenuScript.linda == 12){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}
		
		if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 2) {
			//STARTING POINT
			transform.position = new Vector3(964,92.6f ,916.6531f);
			// The reset flag is cleared right after the move, so this placement runs once per
			// request.
			PauseMenuScript.reset =0;
		}
	}
}
