/*
 * When treas is 1 and treasnum is 7, a click adds 1000 points and rerolls treasnum to 0–18.
 */
using UnityEngine; 
[System.Serializable]
public class Darkdog : MonoBehaviour {
	public virtual void OnMouseUp(){
		if(PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 7){
		  PauseMenuScript.treasnum = Random.Range(0,19);
		  Score.score = checked(Score.score + 1000);
		}
	}
	public virtual void Main(){
	}
}
