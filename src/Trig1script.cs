/*
 * Rewards a correct answer: the Cueball entering this trigger while tot is 1 adds 2000 to the
 * score and shows praise.
 */
using UnityEngine;

[System.Serializable]
public class Trig1script : MonoBehaviour
{
    public GameObject other;

    
    void OnTriggerEnter(Collider other){
if(Tables.tot == 1 && other.gameObject.name == "Cueball")
{PauseMenuScript.table = 0; 
 Tables.showans = 2; 
 Tables.moveSwat = 1; PauseMenuScript.cueballmove = 1;
Score.score = Score.score + 2000;
 Tables.jon = Random.Range(1 , 6);
 // Slot 7 matches no trigger, so the round scores only once.
 Tables.tot = 7;
 siren.klop = 3;
 }
}    





   
    }
