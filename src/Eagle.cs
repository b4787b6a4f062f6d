/*
 * A click while treas is 1 and treasnum is 10 scores 1000 points and rerolls treasnum to a value
 * from 0 to 18.
 */
using System;
using UnityEngine;

[Serializable]
public class Eagle : MonoBehaviour
{
	public void OnMouseUp()
	{
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 10)
		{
			PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
			Score.score = checked(Score.score + 1000);
		}
	}
}
