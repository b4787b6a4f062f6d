/*
 * Slows this object's "idle" clip to a fifth of normal speed at start.
 */
using UnityEngine;
[System.Serializable]
public class ant : MonoBehaviour {
	
	private GameObject TheDwarf;
	public void Start(){
		TheDwarf = GameObject.Find("ant");
		animation["idle"].speed = .2f;
	}
}
