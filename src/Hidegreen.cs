/*
 * When PauseMenuScript.counttrig is exactly 3, hides this object's renderer and sets
 * smoothSphereCollisions to false on its collider through a late-bound property set.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Hidegreen : MonoBehaviour {
    public virtual void Update() {
        if (PauseMenuScript.counttrig == 3) {
            renderer.enabled = false;
            // Nothing here turns the renderer back on, so the object stays hidden after counttrig
            // moves past 3.
            RuntimeServices.SetProperty(collider, "smoothSphereCollisions", false);
        }
    }
}
