/*
 * One of the four ramps of Ramp Jumper, Scramble and Dictionary. Its TextMesh shows the word of its
 * slot (Rampwords.words1 to words4) while a game is on (rampword 2 or 5) and is blank otherwise.
 * Driving onto it while Tables.tot is its slot answers right: praise (Rampwords.showword 4 for ramp
 * words, 5 for the dictionary), 2000 points and the ahh sound (siren.klop 5).
 */
using UnityEngine;

[System.Serializable]
public class Ramptrig : MonoBehaviour
{
	public int slot;

	void Update()
	{
		string word = "";
		if(PauseMenuScript.rampword == 2 || PauseMenuScript.rampword == 5)
		{
			if(slot == 1) word = Rampwords.words1;
			if(slot == 2) word = Rampwords.words2;
			if(slot == 3) word = Rampwords.words3;
			if(slot == 4) word = Rampwords.words4;
		}
		((TextMesh)GetComponent(typeof(TextMesh))).text = word;
	}

	void OnTriggerEnter(Collider other)
	{
		if(Tables.tot == slot && (PauseMenuScript.rampword == 2 || PauseMenuScript.rampword == 5))
		{
			if(PauseMenuScript.rampword == 2) Rampwords.showword = 4;
			if(PauseMenuScript.rampword == 5) Rampwords.showword = 5;
			Tables.jon = Random.Range(1, 6);
			Score.score = Score.score + 2000;
			Tables.tot = 7;
			siren.klop = 5;
		}
	}
}
