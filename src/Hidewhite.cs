/*
 * When PauseMenuScript.counttrig is exactly 4, hides this object's renderer and sets
 * smoothSphereCollisions to false on its collider through a late-bound property set.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Hidewhite : MonoBehaviour {
    public virtual void Update() {
        if (PauseMenuScript.counttrig == 4) {
            renderer.enabled = false;
            // Nothing here turns the renderer back on, so the object stays hidden after counttrig
            // moves past 4.
            RuntimeServices.SetProperty(collider, "smoothSphereCollisions", false);
        }
    }
}
