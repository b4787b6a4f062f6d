/*
 * Holds this car still except in race state 10. Each frame it reads PauseMenuScript.linda:
 * values 1 to 9, 11 and 12 disable the Car component and set drag 1, and 10 enables Car with drag
 * 0. Values outside 1 to 12 leave the last setting in place. When reset is 1 and bryce is 10,
 * it moves the car to a fixed start point and clears reset.
 */
using UnityEngine; 

//! Turns the car on or off depending on the current race state.

 public class RaceStateCarController : MonoBehaviour {
	 
	 public Vector3 position;
	 public float drag;
	 /// <summary>
	 /// Disables Car before any Update so the car cannot drive from the first frame; the object
	 /// needs a Car component and a rigidbody.
	 /// </summary>
	 public void Start (){
	 	(GetComponent(typeof(Car)) as Car).enabled = false;
		rigidbody.drag=1;
	 }
	
	 //! Check case, turns car on/off based on if the car should be allowed to drive in the current state.
	 public void Update (){

		if(PauseMenuScript.linda == 1){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}

		if(PauseMenuScript.linda == 2){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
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
			(GetComponent(typeof(Car)) as Car).enabled = true;
			rigidbody.drag = 0;
		}


		if(PauseMenuScript.linda == 11){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}

		if(PauseMenuScript.linda == 12){
			(GetComponent(typeof(Car)) as Car).enabled = false;
			rigidbody.drag = 1;
		}

		if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 10) {

			//RESTART SCENE CODE STARTING POSITION
			transform.position = new Vector3(964,92,908);

			// Clearing reset makes the move happen once per request instead of pinning the car
			// there every frame.
			PauseMenuScript.reset =0;

		}
	}
 }
