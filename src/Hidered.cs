/*
 * On start, looks up the scene object named microninja and slows this object's "idle" animation to
 * 0.4 times normal speed.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class Hidered : MonoBehaviour {
    GameObject TheDwarf;
    public virtual void Start() {
        TheDwarf = GameObject.Find("microninja");
        animation["idle"].speed = 0.4f;
    }
}
