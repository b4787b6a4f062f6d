/*
 * Keeps the pickup's Car script off with drag 1 while PauseMenuScript.linda is 1 to 12 but not 7,
 * and drives it with drag 0 at 7. When reset is 1 and bryce is 7, it returns to its start point
 * and clears reset.
 */
using UnityEngine;
[System.Serializable]
public class PickupChoose : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        GetComponent<Car>().enabled = false;
        rigidbody.drag = 1.0f;
    }
    // Update is called once per frame
    void Update()
    {
        if (PauseMenuScript.linda >= 1 && PauseMenuScript.linda <= 12 && PauseMenuScript.linda != 7)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;
        }
        if (PauseMenuScript.linda == 7)
        {
            GetComponent<Car>().enabled = true;
            rigidbody.drag = 0.0f;
        }

        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 7)
        {
            transform.position = new Vector3(972f, 92f, 935f);

            PauseMenuScript.reset = 0;
        }
    }

}
