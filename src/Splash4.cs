/*
 * Ends a timed session. When license.endtime reaches 2, Update freezes time, shows splash4 and
 * moves endtime to 3. OnGUI then draws a resume button unless license.carnum is 2. Clicking it
 * resets the shared flags, restarts the timer and reloads scene 0.
 */
using UnityEngine;

public class Splash4 : MonoBehaviour {

    public GUITexture splash4;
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
	public Camera camera13;
	
	// Use this for initialization
    void Start()
    {
        splash4.enabled = false;
    }

	void OnGUI()
	{
		
		if(license.carnum != 2 && license.endtime == 3)
		{
		GUI.backgroundColor = Color.blue;
		GUI.color = Color.red;
		

			if (GUI.Button(new Rect(Screen.width/8 , Screen.height/2.2f , 180, 40), "Click me to resume game."))
			{
			
				splash4.enabled = false;
				license.butlic = 0;
				PauseMenuScript.reset = 1;
				PauseMenuScript.jonda = 2;
				PauseMenuScript.joe = 1;
				PauseMenuScript.erase = 2;
            	PauseMenuScript.rampword = 3;
            	Rampwords.showword = 1;
				Tables.showans = 1;
				PauseMenuScript.exit1 = 1;
            	PauseMenuScript.flashword = 0;
				PauseMenuScript.flash = 0;
            	PauseMenuScript.showit = 0;
            	// A linda of 9 selects table 0 and pooltable 0, and any other value selects table
            	// 2 and pooltable 4. In both cases linda is then set to 1.
            	if(PauseMenuScript.linda != 9)
				{
					PauseMenuScript.table = 2;
            		PauseMenuScript.pooltable = 4;
				}
				else
				{
					PauseMenuScript.table = 0;
            		PauseMenuScript.pooltable = 0;
				}
            	Entrancemess.seeit = 0;
				Tables.showans = 1;
				Tables.tot = 7;
				PauseMenuScript.linda = 1;
				PauseMenuScript.bryce = 1;
				license.endtime = 1;
				// Time.timeScale is static and carries across the scene reload, so it has to be
				// restored or the reloaded scene stays frozen.
				Time.timeScale = 1;
				license.startTime = Time.time;
				Application.LoadLevel(0);
			}
			
		}
	}
	// Update is called once per frame
   void Update()
   {
      if (license.endtime == 2)
      {
		Time.timeScale = 0;
        splash4.enabled = true;
		// Moving endtime to 3 stops this block from repeating and turns on OnGUI's resume button.
		license.endtime = 3;
		
      }

    }
}
