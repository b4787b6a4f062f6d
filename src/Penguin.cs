/*
 * Clicking it when treas is 1 and treasnum 13 scores 1000 and rerolls treasnum.
 */
using UnityEngine;
[System.Serializable]
public class Penguin : MonoBehaviour {
	public void OnMouseUp() {
		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 13) {
			PauseMenuScript.treasnum = Random.Range(0, 19);
			Score.score += 1000;
		}
	}
}
