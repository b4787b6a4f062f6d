/*
 * Entering moves bill.mas from 0 to 1; exiting moves it from 2 to 3. Other states are ignored.
 */
using UnityEngine;
[System.Serializable]
public class billhit : MonoBehaviour {
	

	public void OnTriggerEnter(Collider Hit) {
		if (bill.mas == 0) bill.mas = 1;
	}
	
	public void OnTriggerExit(Collider Hit) {
		if (bill.mas == 2) bill.mas = 3;
	}
	
}
