/*
 * Releasing a mouse click on this object adds 1000 score when treas is 1 and treasnum is 6.
 */
using UnityEngine;

//! Attached to the cow object and defines what the cow does when mouse clicks on it - Which is adds to score and bonus.
public class TreasureCow : MonoBehaviour {

	//When User clicks on cow, add to score.
	public void OnMouseUp() {

		if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 6) {
			// Integer Range gives 0 to 18, so a new award waits until treasnum is 6 again.
			PauseMenuScript.treasnum =Random.Range (0, 19);
			Score.score = Score.score + 1000;
		}

	}
}
