/*
 * A mouse release on this object, when PauseMenuScript.treas is 1 and treasnum is 11, adds 1000 to
 * Score.score and draws a new treasnum, which can be 11 again.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Locust : MonoBehaviour
{
    public int sam;

    public virtual void OnMouseUp()
    {
        if (PauseMenuScript.treas == 1 && PauseMenuScript.treasnum == 11)
        {
            PauseMenuScript.treasnum = UnityEngine.Random.Range(0, 19);
            Score.score = checked(Score.score + 1000);
        }
    }

    public virtual void Main()
    {
    }
}
