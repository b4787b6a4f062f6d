/*
 * When any collider enters the trigger, enables the camera chosen by PauseMenuScript.linda and
 * then writes a fixed set of shared flags on PauseMenuScript, Rampwords, Tables and Entrancemess.
 * Cameras are only switched on here, never off. The flag writes happen for every linda value,
 * including values with no camera branch.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Leavetrig2 : MonoBehaviour
{
    public Camera camera1;

    public Camera camera2;

    public Camera camera3;

    public Camera camera4;

    public Camera camera5;

    public Camera camera6;

    public Camera camera7;

    public Camera camera8;

    public Camera camera9;

    public Camera camera10;

    public Camera camera11;

    public Camera camera12;

    public virtual void OnTriggerEnter(Collider Leavetrig)
    {
        if (PauseMenuScript.linda == 1)
        {
            // Sets the property by name through the Boo runtime, with the same effect as setting
            // enabled on the camera.
            RuntimeServices.SetProperty(camera1, "enabled", true);
        }

        if (PauseMenuScript.linda == 2)
        {
            RuntimeServices.SetProperty(camera2, "enabled", true);
        }

        if (PauseMenuScript.linda == 3)
        {
            // For linda 3 the view falls back to camera1 and linda becomes 1. The check for 1 has
            // already run, so camera1 is enabled once and no later branch matches.
            RuntimeServices.SetProperty(camera1, "enabled", true);
            PauseMenuScript.linda = 1;
        }

        if (PauseMenuScript.linda == 4)
        {
            RuntimeServices.SetProperty(camera4, "enabled", true);
        }

        if (PauseMenuScript.linda == 5)
        {
            RuntimeServices.SetProperty(camera5, "enabled", true);
        }

        if (PauseMenuScript.linda == 6)
        {
            RuntimeServices.SetProperty(camera6, "enabled", true);
        }

        if (PauseMenuScript.linda == 7)
        {
            RuntimeServices.SetProperty(camera7, "enabled", true);
        }

        if (PauseMenuScript.linda == 8)
        {
            RuntimeServices.SetProperty(camera8, "enabled", true);
        }

        if (PauseMenuScript.linda == 9)
        {
            // Same fallback for 9: after linda becomes 1, the checks for 10 to 12 fail.
            RuntimeServices.SetProperty(camera1, "enabled", true);
            PauseMenuScript.linda = 1;
        }

        if (PauseMenuScript.linda == 10)
        {
            RuntimeServices.SetProperty(camera10, "enabled", true);
        }

        if (PauseMenuScript.linda == 11)
        {
            RuntimeServices.SetProperty(camera11, "enabled", true);
        }

        if (PauseMenuScript.linda == 12)
        {
            RuntimeServices.SetProperty(camera12, "enabled", true);
        }

        // These writes run after the camera branches, so they see and leave whatever linda the
        // fallbacks produced.
        PauseMenuScript.bryce = 1;
        Rampwords.showword = 1;
        Tables.showans = 1;
        PauseMenuScript.pooltable = 5;
        PauseMenuScript.table = 2;
        PauseMenuScript.rampword = 0;
        PauseMenuScript.joe = 0;
        PauseMenuScript.jonda = 2;
        PauseMenuScript.erase = 2;
        PauseMenuScript.exit1 = 1;
        PauseMenuScript.flashword = 0;
        PauseMenuScript.flash = 0;
        PauseMenuScript.showit = 0;
        Entrancemess.seeit = 0;
    }

    public virtual void Main()
    {
    }
}
