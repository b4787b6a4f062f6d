/*
 * Clicking this object while PauseMenuScript.treas is 1 and treasnum is 16 adds 1000 points and
 * draws a new treasnum.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Head : MonoBehaviour {
    public virtual void OnMouseUp() {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 16) {
            // The integer overload of Range excludes its maximum, so the result is 0 to 18. If 16
            // is drawn again, this object stays clickable.
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = Score.score + 1000;
        }
    }
}
