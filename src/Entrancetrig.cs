/*
 * Sets the shared PauseMenuScript.exit1 flag to 3 whenever any collider leaves this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Entrancetrig : MonoBehaviour
{
	public void OnTriggerExit(Collider Entrancetrig)
	{
		PauseMenuScript.exit1 = 3;
	}
}
