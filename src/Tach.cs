/*
 * Shows a camera-view hint in the attached GUIText while PauseMenuScript.tach is 3, the state
 * TachSound sets after turning the sound up; any other value blanks it.
 */
using UnityEngine;

[System.Serializable]
public class Tach : MonoBehaviour
{
	 public GUISkin newSkin;
	 public Vector2 pixelOffset  = new Vector2(-10,-10);
   	 void OnGUI ()
    {
	  
       
            if (PauseMenuScript.tach == 3)
            {


                GUI.skin = newSkin;
                guiText.fontSize = 30;
                guiText.material.color = Color.cyan;
                guiText.text = "Press 2 for driver view -- Press 1 for over view.";
            }

            else
            { guiText.text = string.Empty; }
   

    }
}
