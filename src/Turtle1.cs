/*
 * On start, slows the walk clip to 0.05 speed and loops the animation.
 */
using UnityEngine;
[System.Serializable]
public class Turtle1 : MonoBehaviour
{

    private GameObject TheDwarf;

    void Start()
    {

        TheDwarf = GameObject.Find("turtle1");
        animation["walk"].speed = 0.05f;
        animation.wrapMode = WrapMode.Loop;
    }


}
