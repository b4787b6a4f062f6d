/*
 * Any collider entering this trigger sets four shared flags on PauseMenuScript and Rampwords;
 * nothing checks which object entered.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Leavetrig1 : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider Leavetrig)
    {
        PauseMenuScript.rampword = 3;
        Rampwords.showword = 1;
        PauseMenuScript.jonda = 0;
        PauseMenuScript.pooltable = 4;
    }

    public virtual void Main()
    {
    }
}
