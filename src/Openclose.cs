/*
 * Makes this collider passable while PauseMenuScript.trans is 1, re-applying this every physics
 * step. When trans is 2 it becomes solid again and trans is cleared, so the restore runs once.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Openclose : MonoBehaviour
{
    public virtual void FixedUpdate()
    {
        if (PauseMenuScript.trans == 1)
        {
            // smoothSphereCollisions is set by name through the Boo runtime rather than as a typed
            // property.
            RuntimeServices.SetProperty(collider, "smoothSphereCollisions", false);
            collider.isTrigger = true;
        }

        if (PauseMenuScript.trans == 2)
        {
            RuntimeServices.SetProperty(collider, "smoothSphereCollisions", true);
            collider.isTrigger = false;
            PauseMenuScript.trans = 0;
        }
    }

    public virtual void Main()
    {
    }
}
