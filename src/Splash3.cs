/*
 * Tracks PauseMenuScript.splash2 on a second texture, showing splash3 at 1 and hiding it at 0. Any
 * other value leaves it unchanged.
 */
using UnityEngine;

public class Splash3 : MonoBehaviour {

    public GUITexture splash3;

    // Use this for initialization
    void Start()
    {
        splash3.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
       if (PauseMenuScript.splash2 == 1)
        {
            splash3.enabled = true;
        }

       if (PauseMenuScript.splash2 == 0)
       {
           splash3.enabled = false;
       }

    }
}
