/*
 * Turns tach 1 into volume 0.24 and state 3, and tach 0 into silence and state 2, so each request
 * applies once.
 */
using UnityEngine;

[System.Serializable]
public class TachSound : MonoBehaviour
{
	
   void Update(){
       if (PauseMenuScript.tach == 1) { audio.volume = 0.24f;
            PauseMenuScript.tach = 3;
        }

        if (PauseMenuScript.tach == 0) { audio.volume = 0f;
            PauseMenuScript.tach = 2;
        }
        }	
		
	
}
