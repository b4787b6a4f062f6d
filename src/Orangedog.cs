/*
 * Clicking this object scores 1000 and draws a new treasnum, but only while PauseMenuScript.treas
 * is 1 and treasnum is 3.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Orangedog : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 3)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
