/*
 * On start, slows the idle clip to 0.1 speed and leaves the wrap mode as set.
 */
using UnityEngine;
[System.Serializable]
public class Turtle3 : MonoBehaviour
{

    private GameObject TheDwarf;

    void Start()
    {

        TheDwarf = GameObject.Find("turtle3");
        animation["idle"].speed = 0.1f;
    }


}
