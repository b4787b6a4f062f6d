/*
 * When PauseMenuScript.counttrig is exactly 1, hides this object's renderer and turns its collider
 * into a trigger, so the collider no longer physically blocks other bodies.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class TriggerHider : MonoBehaviour {
    public virtual void Update() {
        if (PauseMenuScript.counttrig == 1) {
            renderer.enabled = false;
            collider.isTrigger = true;
        }
    }
}
