/*
 * While PauseMenuScript.treas is 1 and treasnum is 18, a click here adds 1000 to the score and
 * picks a new treasnum from 0 to 18.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Owl : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 18)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
