/*
 * Colours this object from a shared palette index on start, and builds or removes a wall of
 * spheres in response to flags on Tables. A new index is rolled only when Tables.allcol is 1.
 * Otherwise the instance takes whatever Tables.hope last held. Update builds the wall once when
 * Tables.makewall is 1 and removes spheres while Tables.tot is 7.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Makewall : MonoBehaviour
{
    public Transform sphere;

    public GameObject ball;

    public virtual void Start()
    {
        if (Tables.allcol == 1)
        {
            // Random.Range with int bounds returns 1 to 7, one value per colour branch below.
            Tables.hope = UnityEngine.Random.Range(1, 8);
        }

        if (Tables.hope == 1)
        {
            renderer.material.color = Color.green;
        }

        if (Tables.hope == 2)
        {
            renderer.material.color = Color.red;
        }

        if (Tables.hope == 3)
        {
            renderer.material.color = Color.blue;
        }

        if (Tables.hope == 4)
        {
            renderer.material.color = Color.yellow;
        }

        if (Tables.hope == 5)
        {
            renderer.material.color = Color.cyan;
        }

        if (Tables.hope == 6)
        {
            renderer.material.color = new Color(1f, 0.5f, 0f);
        }

        if (Tables.hope == 7)
        {
            renderer.material.color = new Color(0.3f, 0f, 1f);
        }
    }

    public virtual void Update()
    {
        if (Tables.makewall == 1)
        {
            int row = 0;
            int rows = Tables.mult3;
            if (row < rows)
            {
                do
                {
                    int column = 0;
                    int columns = Tables.mult4;
                    if (column < columns)
                    {
                        do
                        {
                            // Builds a grid of mult4 columns by mult3 rows starting at (890, 144,
                            // 1100). For example, mult3 2 and mult4 3 give six spheres with x from
                            // 890 to 892 and y from 144 to 145. Zero or negative counts build
                            // nothing.
                            Transform wall = (Transform)UnityEngine.Object.Instantiate(sphere, new Vector3(column, row, 0f), Quaternion.identity);
                            wall.transform.position = new Vector3(column + 890f, row + 144f, 1100f);
                        }
                        while (++column < columns);
                    }
                }
                while (++row < rows);
            }

            // Setting 2 stops the wall being built again on the next frame.
            Tables.makewall = 2;
        }

        if (Tables.tot == 7)
        {
            // Removes one object named Wall(Clone) per frame for as long as tot stays 7.
            ball = GameObject.Find("Wall(Clone)");
            UnityEngine.Object.Destroy(ball);
        }
    }

    public virtual void Main()
    {
    }
}
