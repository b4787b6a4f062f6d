/*
 * While PauseMenuScript.bryce is 3, shows a blue 30-point hint in this object's GUIText, choosing
 * the wording from PauseMenuScript.counttrig; in every other state the text is cleared.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class FindinMaze : MonoBehaviour {
    public GUISkin newSkin;
    public Vector2 pixelOffset;
    public virtual void OnGUI() {
        if (PauseMenuScript.bryce == 3) {
            GUI.skin = newSkin;
            guiText.fontSize = 30;
            guiText.material.color = Color.blue;
            if (PauseMenuScript.counttrig == 0) guiText.text = "Find the Green Charger and try to hit it.\n The Ninjas will help you.";
            // counttrig from 1 to 5 gives the partial-help message and 6 or more gives the plain
            // one. A negative value matches no branch and keeps the previous text.
            if (PauseMenuScript.counttrig > 0 && PauseMenuScript.counttrig < 6) guiText.text = "Find the Green Charger and try to hit it.\n Some of the Ninjas may help you.";
            if (PauseMenuScript.counttrig > 5) guiText.text = "Find the Green Charger and try to hit it. Good luck!";
        } else guiText.text = string.Empty;
    }
}
