/*
 * Shows one treasure-hunt clue at a time. Start stores 19 clue strings at indices 0 to 18. While
 * PauseMenuScript.treas is 1, OnGUI displays the clue at treasnum in cyan in the attached GUIText,
 * and it blanks the text for any other treas value.
 */
using UnityEngine;
[System.Serializable]
public class Treasure : MonoBehaviour
{
     public GUISkin newSkin;
	 public Vector2 pixelOffset  = new Vector2(-10,-10);
	 
	/// <summary>
	/// Clues are read by index, so treasnum must stay between 0 and 18 while treas is 1.
	/// </summary>
	public UnityScript.Lang.Array treasword = new UnityScript.Lang.Array(19);
	
	 public static string treasure = "";
     
    void Start() {
		
		
		treasword[0] = "Go to the brown Ninja and click it.";
		treasword[1] = "Find the red ant and click it.";
		treasword[2] = "Seek the red spider near the locust and click it.";
		treasword[3] = "Drive to the orange dog and click it.";
		treasword[4] = "Go to the largest cat and click it.";
		
		
        treasword[5] = "Try to find the smallest cat and click it.";
        treasword[6] = "Look for the black and white cow and click it.";
        treasword[7] = "Hunt for the dark dog and click it.";
        treasword[8] = "Attempt to find the dragon on the far left and click it.";
        treasword[9] = "Figure out the location of the mean yellow pig and click it.";
		
		
        treasword[10] = "Traverse to the eagle and click it.";
        treasword[11] = "Locate the locust and click it.";
        treasword[12] = "Search out the larger ostrich and click it.";
        treasword[13] = "Track down the penguin closest to the tree and click it.";
        treasword[14] = "Discover the turtle closest to the ramp and click it.";
		
		
		treasword[15] = "Surf your way to the No Surf sign and click it.";
		treasword[16] = "Head out to the smallest head and click it.";
        treasword[17] = "Try to find the raptor and click it.";
        treasword[18] = "Navigate to the owl and click it.";
    }
	
	
	
 		 
     void OnGUI ()
    {
	  if (PauseMenuScript.treas == 1) {
           
		   
		
            GUI.skin = newSkin;
		
            guiText.fontSize=30;


            guiText.material.color = Color.cyan;
		  
		   
		   // The array holds untyped elements, so each clue is cast back to string.
		   guiText.text = (string)treasword[PauseMenuScript.treasnum];


        }
        else
        {
            guiText.text = string.Empty;
        }
    }

}
