using UnityEngine;
using System.Collections;
[System.Serializable]
public class license : MonoBehaviour {

	public GUISkin newSkin;
	public Vector2 pixelOffset;
	public GUIStyle style;
	
	//game timer
	public static float startTime;
	public int seconds = 0;
	public static int endtime = 0;
	
	
	//defining variables
	public string carlicense = "REGISTRATION_KEY_PLACEHOLDER";
	public static int carnum = 0;
	public string licflash = "";
	public static int butlic = 0;
		
	public void Start () {
		carnum = PlayerPrefs.GetInt("carnum");
		endtime = 1;
		guiText.text = "";
		startTime = Time.time; //starts game timer
	}
	
	
	public void Update() {
			
			//keyboard input and message during input
			if( carnum != 2 && butlic == 1 ){
				foreach (char k in Input.inputString) {// Capture keyboard input in chars, strings and text
				if(k == "\b"[0]){
					if(guiText.text.Length != 0 ) guiText.text = "";
				}
				else {
					guiText.material.color = Color.cyan;
					guiText.fontSize = 48; //large font
					guiText.pixelOffset = new Vector2(0 - Screen.width / 4, 0 - Screen.height / 4.8f); // screen position
					guiText.text += k; //Add character to Gui char strings.
					}
				}
			}
			
			//Key test	
			string hello = guiText.text;
			
			//If correct key was entered then close
			if (hello == carlicense ){
				PlayerPrefs.SetInt("carnum",2); // 2 means correct key, 1 or less is test time.
				guiText.material.color = Color.yellow;
				guiText.pixelOffset = new Vector2(100, 0 - Screen.height / 4.8f);
				guiText.text = "You have registered!";
				endtime = 4; // stop test, 4 means open permanently.
				carnum = 2; // open game
				StartCoroutine(Savetime());
			}
			
			//Test timer
			if( carnum != 2 && endtime == 1 ) KeepTime();
			
	}
	
	public void OnGUI () {
		
		//web page buttons
		if( carnum != 2 ){
			GUI.backgroundColor = Color.red;
			GUI.color = Color.white;
			if(GUI.Button(new Rect(Screen.width / 8, Screen.height / 3, 170, 40), "Buy Kid Driver site.")) Application.OpenURL("http://shop.example/buynow.html");		
		
			GUI.backgroundColor = Color.yellow;
			GUI.color = Color.white;
			if(GUI.Button(new Rect(Screen.width / 8, Screen.height / 2.6f, 170, 40), "Buy Kid Driver mirror site.")) Application.OpenURL("http://mirror.example/buynow.html");
		}
		
		if( carnum != 2 && butlic == 0 ){
		GUI.backgroundColor = Color.yellow;
		GUI.color = Color.white;
		guiText.text = "";
		if(GUI.Button(new Rect(Screen.width / 8, Screen.height / 2.2f, 220, 40), "Click me to enter registration key.")) {
			butlic = 1;
				guiText.text = "";
			}
		}
		
		if( carnum != 2 && butlic == 1 ){
		GUI.backgroundColor = Color.blue;
		GUI.color = Color.red;
		if(GUI.Button(new Rect(Screen.width / 8, Screen.height / 2.2f, 180, 40), "Click me to resume game.")) {
			butlic = 0;
				guiText.text = "";
			}
		}
		
		if( carnum != 2 ){
			GUI.backgroundColor = Color.yellow;
			GUI.color = Color.white;
			if(butlic == 1 ) GUI.Box (new Rect (Screen.width / 9 , Screen.height / 1.9f , 280, 180), "Enter license key from the keyboard.");
		}
	}
	
	public IEnumerator Savetime(){
		yield return StartCoroutine(Wait());
	}
	
	
	public IEnumerator Wait(){
		yield return new WaitForSeconds(3);
		guiText.text = "";
	}
	
	public void KeepTime() {
		float inTime;
		inTime = (Time.time - startTime); //this is internal time
		seconds = (int)inTime; // this makes the time visible in the game
		
		if(seconds > 120){ //if timer expires then a message and game shuts down
			guiText.text = "Tine is up.";
			butlic = 3;
			endtime = 2; //This shuts down game
		}
	}
}
