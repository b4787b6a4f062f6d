/*
 * When Tables.moveSwat is 1, moves this object to a fixed point and heading and clears the flag,
 * so each request leaves it facing the same way.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MoveSwat : MonoBehaviour
{
    public virtual void Update()
    {
        if (Tables.moveSwat == 1)
        {
            transform.position = new Vector3(883.8043f, 132.3633f, 1089.2f);
            transform.rotation = Quaternion.Euler(359.7632f, 270f, 358.5035f);
            Tables.moveSwat = 0;
        }
    }

    public virtual void Main()
    {
    }
}
