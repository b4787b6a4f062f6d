/*
 * Sets PauseMenuScript.exit1 to 2 when a collider leaves this trigger, the value Exit waits for.
 */
using System;
using UnityEngine;

[Serializable]
public class Exittrig : MonoBehaviour
{
	public void OnTriggerExit(Collider Exittrig)
	{
		PauseMenuScript.exit1 = 2;
	}
}
