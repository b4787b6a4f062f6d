/*
 * A click while treasure target 14 is active adds 1000 points and rolls a new target.
 */
using UnityEngine;
[System.Serializable]
public class turtlefind : MonoBehaviour {
	public void OnMouseUp() {
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 14) {
			PauseMenuScript.treasnum = Random.Range(0, 19);
			Score.score += 1000;
		}
	}
}
