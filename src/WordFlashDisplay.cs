/*
 * Offers a "Show It Again" button while Entrancemess.seeit is 1. Pressing it sets seeit to 0,
 * which hides the button, and writes Rampwords.words1 in large white text. It then starts a
 * coroutine that blanks the text after three seconds and sets seeit back to 1.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class WordFlashDisplay : MonoBehaviour {
    public GUISkin newSkin;
    public Vector2 pixelOffset;
    public virtual void OnGUI() {
        GUI.skin = newSkin;
        if (Entrancemess.seeit == 1) {
            GUI.backgroundColor = Color.cyan;
            GUI.color = Color.white;
            if (GUI.Button(new Rect(800, 220, 180, 40), "Show It Again")) {
                // seeit is cleared first so the button disappears on later OnGUI calls and the
                // word cannot be restarted while it is showing.
                Entrancemess.seeit = 0;
                guiText.text = string.Empty;
                guiText.fontSize = 56;
                guiText.material.color = Color.white;
                guiText.text = Rampwords.words1;
                StartCoroutine_Auto(Flashit());
            }
        }
    }
    /// <summary>
    /// Flashit only nests Waitfor, where the three-second wait and the restore happen.
    /// </summary>
    public virtual IEnumerator Flashit() {
        yield return StartCoroutine_Auto(Waitfor());
    }
    public virtual IEnumerator Waitfor() {
        yield return new WaitForSeconds(3);
        guiText.text = string.Empty;
        Entrancemess.seeit = 1;
    }
}
