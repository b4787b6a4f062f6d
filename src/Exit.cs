/*
 * Makes this collider a trigger once exit1 reaches 2, then awards 1000 points when something
 * leaves it and makes it solid again.
 */
using System;
using UnityEngine;

[Serializable]
public class Exit : MonoBehaviour
{
	public void Update()
	{
		if (PauseMenuScript.exit1 == 2)
		{
			collider.isTrigger = true;
			PauseMenuScript.exit1 = 3;
		}
	}

	public void OnTriggerExit(Collider Exit1)
	{
		Score.score = checked(Score.score + 1000);
		collider.isTrigger = false;
		PauseMenuScript.exit1 = 1;
	}
}
