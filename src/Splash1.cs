/*
 * Shows the splash1 texture and a play button while PauseMenuScript.splash1 is 1. Clicking the
 * button clears that flag, resets the shared jonda, erase and joe flags and sets Time.timeScale
 * back to 1. Update then hides the texture on the next frame.
 */
using UnityEngine;

public class Splash1 : MonoBehaviour {

    public GUITexture splash1;
    // Use this for initialization
    void Start()
    {
        splash1.enabled = false;
    }

	void OnGUI()
	{
		GUI.backgroundColor = Color.magenta;
		GUI.color = Color.white;
		
		if(PauseMenuScript.splash1 == 1)
		{
			// Screen.width - Screen.width / 2 puts the left edge at half the width, so on a
			// 1024-pixel screen the button starts at x 512.
			if (GUI.Button(new Rect(Screen.width - Screen.width / 2 , 16 , 180, 38), "Click to Play Game"))
			{
				PauseMenuScript.splash1 = 0;
				PauseMenuScript.jonda = 0;
				PauseMenuScript.erase = 2;
				PauseMenuScript.joe = 0;
				Time.timeScale = 1;
             }
			GUI.backgroundColor = Color.yellow;
			GUI.color = Color.white;
			
			if (GUI.Button(new Rect(Screen.width - Screen.width / 1.4f , 16 , 200, 38), "Press ESC key for Menu"))
			{
			}
		}
	}

    // Update is called once per frame
    void Update()
    {
       if (PauseMenuScript.splash1 == 1)
        {
            splash1.enabled = true;
        }

       if (PauseMenuScript.splash1 == 0)
       {
           splash1.enabled = false;
       }

    }
}
