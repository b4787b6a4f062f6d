/*
 * Shows the splash2 texture and a play button while PauseMenuScript.splash2 is 1. Clicking the
 * button clears that flag, resets the shared flags and sets Time.timeScale back to 1. Separately,
 * a paint flag of 1 plays soundEmitter's audio once.
 */
using UnityEngine;

public class Splash2 : MonoBehaviour {

    public GUITexture splash2;
	public GameObject soundEmitter;
	public AudioClip paint;
	
	// Use this for initialization
    void Start()
    {
        splash2.enabled = false;
    }

	void OnGUI()
	{
		GUI.backgroundColor = Color.magenta;
		GUI.color = Color.white;
		
		if(PauseMenuScript.splash2 == 1)
		{
			if (GUI.Button(new Rect(Screen.width - Screen.width / 2 , 16 , 180, 38), "Click to Play Game"))
			{
				PauseMenuScript.splash2 = 0;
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
		
		// Clearing paint straight after Play stops the clip from restarting on every frame.
		if(PauseMenuScript.paint == 1)
		{
		soundEmitter.audio.Play();
			PauseMenuScript.paint = 0;
		}
		
       if (PauseMenuScript.splash2 == 1)
        {
            splash2.enabled = true;
			
        }

       if (PauseMenuScript.splash2 == 0)
       {
          	// This runs on every frame while splash2 is 0, so a paint sound that starts then is
          	// stopped in the same frame.
          	soundEmitter.audio.Stop();
           	splash2.enabled = false;
		
       }

    }
}
