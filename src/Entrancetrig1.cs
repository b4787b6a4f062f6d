/*
 * Sets PauseMenuScript.exit1 to 1 whenever any collider leaves this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Entrancetrig1 : MonoBehaviour
{
	public void OnTriggerExit(Collider Entrance1trig)
	{
		PauseMenuScript.exit1 = 1;
	}
}
