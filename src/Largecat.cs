/*
 * Clicking this object while PauseMenuScript.treas is 1 and treasnum is 4 awards 1000 points.
 * Random.Range with int bounds then picks the next treasnum from 0 to 18.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Largecat : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 4)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
