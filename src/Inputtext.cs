/*
 * While PauseMenuScript.flash is 1, collects typed characters into this object's GUIText and
 * compares that text every frame with Rampwords.words1. On a match it clears seeit, showit and
 * flash, and sets har.harm to 3. It then shows a yellow message and starts a coroutine.
 * After three seconds the coroutine clears the text, sets flashword to 1 and adds 500 points.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Inputtext : MonoBehaviour {
    public GUISkin newSkin;
    public Vector2 pixelOffset;
    public GUIStyle style;
    public virtual void Update() {
        if (PauseMenuScript.flash == 1) {
            System.Collections.IEnumerator keys = UnityRuntimeServices.GetEnumerator(Input.inputString);
            while (keys.MoveNext()) {
                char key = RuntimeServices.UnboxChar(keys.Current);
                // A backspace wipes the whole answer rather than only its last character.
                if (key == "\u0008"[0]) {
                    if (guiText.text.Length != 0) guiText.text = string.Empty;
                } else {
                    guiText.material.color = Color.cyan;
                    guiText.fontSize = 56;
                    guiText.text = RuntimeServices.op_Addition(guiText.text, key);
                    UnityRuntimeServices.Update(keys, key);
                }
            }
        }
        // The answer is copied out every frame, even when flash is 0, so PauseMenuScript.ansflash
        // always mirrors the displayed text.
        PauseMenuScript.ansflash = guiText.text;
        // After a match the text becomes the congratulation, which no longer equals the word, so
        // this block runs once per match. Setting flash to 0 also stops further typing.
        if (PauseMenuScript.ansflash == Rampwords.words1) {
            Entrancemess.seeit = 0;
            PauseMenuScript.showit = 0;
            PauseMenuScript.flash = 0;
            har.harm = 3;
            guiText.material.color = Color.yellow;
            // Screens wider than 1024 pixels get 56-point text and narrower ones get 24-point
            // text.
            if (Screen.width > 1024) guiText.fontSize = 56; else guiText.fontSize = 24;
            guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("Great work!  You got the word ", PauseMenuScript.ansflash), ".");
            StartCoroutine_Auto(Savetime());
        }
    }
    public virtual IEnumerator Savetime() {
        yield return StartCoroutine_Auto(Wait());
    }
    public virtual IEnumerator Wait() {
        yield return new WaitForSeconds(3);
        guiText.text = string.Empty;
        PauseMenuScript.flashword = 1;
        PauseMenuScript.ansflash = string.Empty;
        // The 500 points are added only when the three-second message ends, not at the moment of
        // the match.
        Score.score = Score.score + 500;
        Entrancemess.seeit = 0;
    }
}
