/*
 * When PauseMenuScript.treas is 1 and treasnum is 12, clicking here adds 1000 points with checked
 * arithmetic, which throws on overflow, and draws a new treasnum from 0 to 18.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Lostrich : MonoBehaviour
{
    public int sam;

    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 12)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
