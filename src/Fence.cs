/*
 * Hides this object's renderer when PauseMenuScript.trans is 1 and shows it when trans is 2; any
 * other value leaves the renderer as it is.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Fence : MonoBehaviour {
    public virtual void Update() {
        if (PauseMenuScript.trans == 1) renderer.enabled = false;
        if (PauseMenuScript.trans == 2) renderer.enabled = true;
    }
}
