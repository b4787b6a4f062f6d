/*
 * Clicking this object when PauseMenuScript.treas is 1 and treasnum is 8 adds 1000 to the score
 * and draws the next treasnum.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Ldragon : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 8)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
