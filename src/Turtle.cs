/*
 * On start, slows the hide in shell clip to 0.05 speed and loops the animation.
 */
using UnityEngine;
[System.Serializable]
public class Turtle : MonoBehaviour
{

    private GameObject TheDwarf;

    void Start()
    {

        TheDwarf = GameObject.Find("turtle");
        animation["hide in shell"].speed = 0.05f;
        animation.wrapMode = WrapMode.Loop;
    }


}
