/*
 * On each request flagged by PauseMenuScript.spidertrig, places this object at one of three fixed
 * points chosen by counttrig 6, 7 or 8. It then clears the flag so the move happens once; other
 * counttrig values only clear it.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movespider : MonoBehaviour
{
    public virtual void Update()
    {
        if (PauseMenuScript.spidertrig == 1)
        {
            if (PauseMenuScript.counttrig == 6)
            {
                transform.position = new Vector3(997f, 91.85f, 1197f);
            }

            if (PauseMenuScript.counttrig == 7)
            {
                transform.position = new Vector3(1226f, 91.7f, 977.1229f);
            }

            if (PauseMenuScript.counttrig == 8)
            {
                transform.position = new Vector3(1121f, 91.7859f, 1059.907f);
                // After the third point, counttrig goes back to 5.
                PauseMenuScript.counttrig = 5;
            }

            PauseMenuScript.spidertrig = 0;
        }
    }

    public virtual void Main()
    {
    }
}
