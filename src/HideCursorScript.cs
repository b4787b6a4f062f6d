/*
 * Forces the mouse cursor to be visible every frame, overriding any earlier hiding.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class HideCursorScript : MonoBehaviour {
    public virtual void Update() {
        Screen.showCursor = true;
    }
}
