/*
 * Sets trans to 1 when any collider enters this trigger and to 2 when one leaves.
 */
using UnityEngine;

[System.Serializable]
public class Trigboxcollider : MonoBehaviour
{
   
 	void OnTriggerEnter(Collider TrigBox){ PauseMenuScript.trans = 1;	}	 	
	void OnTriggerExit(Collider TrigBox){ PauseMenuScript.trans = 2;	}
	
	
}
