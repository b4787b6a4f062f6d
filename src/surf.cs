/*
 * A click while treasure target 15 is active adds 1000 points and rolls a new target.
 */
using UnityEngine;
[System.Serializable]
public class surf : MonoBehaviour {
	public void OnMouseUp() {
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 15) {
			PauseMenuScript.treasnum = Random.Range(0, 19);
			Score.score += 1000;
		}
	}
}
