/*
 * Times a run with a Start/Stop button pair that toggles PauseMenuScript.jonda. While jonda is 1,
 * Update shows the whole minutes and seconds since beginTime. After Stop, the last reading stays
 * until erase becomes 2, which blanks the text and resets erase to 0.
 */
using UnityEngine;

[System.Serializable]
public class Timer : MonoBehaviour
{
    public GUISkin newSkin;
    public int fontSize = 200;

	public int minutes = 0;
	public int seconds = 0;
	
	public float beginTime = 0;

	
	 void OnGUI () {
        GUI.skin = newSkin;

		          if (PauseMenuScript.jonda == 0)
		          {
                      GUI.backgroundColor = Color.yellow;
                      GUI.color = Color.white;
		            if(GUI.Button(new Rect(750,50,180,40), "Start Timer"))
		            {beginTime = Time.time;
                    PauseMenuScript.jonda = 1;
                    PauseMenuScript.erase = 1;
                    }
		          }
                  if (PauseMenuScript.jonda == 1)
		          {
                      GUI.backgroundColor = Color.red;
                      GUI.color = Color.white;
		            if(GUI.Button(new Rect(750,50,180,40), "Stop Timer"))
		            {
                    PauseMenuScript.jonda = 0;
                    }
		          }
	

  
    }
	
	void Update ()
	{
		
		if (PauseMenuScript.jonda == 1) {
           
            guiText.material.color = Color.red;

            
            guiText.fontSize = 30;


			// Time passed since the timer was started.
			float currentTime = Time.time - beginTime;
			// For 125.7 seconds elapsed, minutes is 2 and seconds is 5, since the remainder 5.7 is
			// truncated.
			minutes = (int) (currentTime / 60);
			seconds = (int) (currentTime % 60);
			
			guiText.text = "Minutes = " + minutes + "   Seconds = " + seconds;
		}
        if (PauseMenuScript.erase == 2)
        {
            guiText.text = string.Empty;
            PauseMenuScript.erase = 0;
        }
		}
}
