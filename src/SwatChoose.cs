/*
 * Each frame, reads PauseMenuScript.linda and lets the attached Car drive, with rigidbody drag 0,
 * only when linda is 9. For 1 to 8 and 10 to 12 it disables Car and sets drag 1, and any other
 * value leaves both unchanged. Start disables Car first, so the object stays parked until linda
 * becomes 9. Separately, when reset is 1 and bryce is 9, it snaps the object to a fixed pose, sets
 * cueballmove to 1 and clears reset.
 */
using UnityEngine;

[System.Serializable]
public class SwatChoose : MonoBehaviour
{
   public Vector3 position;
   public float drag;

 
    // Use this for initialization
    void Start()
    {
        // Car is disabled before the first Update, so it does not run until linda selects this
        // object.
        GetComponent<Car>().enabled = false;
        rigidbody.drag = 1.0f;
    }
    // Update is called once per frame
    void Update()
    {
        if (PauseMenuScript.linda == 1)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;
        }
        if (PauseMenuScript.linda == 2)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

        }
        if (PauseMenuScript.linda == 3)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

        }
        if (PauseMenuScript.linda == 4)
        {
           
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;


        }
        if (PauseMenuScript.linda == 5)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

            
        }
        if (PauseMenuScript.linda == 6)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

            
        }
        if (PauseMenuScript.linda == 7)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

          
        }
        if (PauseMenuScript.linda == 8)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

           
        }
        if (PauseMenuScript.linda == 9)
        {
            // Selection 9 is the only case that hands control to Car and removes drag; every other
            // listed value keeps the object braked.
            GetComponent<Car>().enabled = true;
            rigidbody.drag = 0.0f;
         
        }
        if (PauseMenuScript.linda == 10)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

        }
        if (PauseMenuScript.linda == 11)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

        }
        if (PauseMenuScript.linda == 12)
        {
            GetComponent<Car>().enabled = false;
            rigidbody.drag = 1.0f;

        }

       
        // Clearing reset below makes the snap happen once per request instead of on every frame.
        if (PauseMenuScript.reset == 1 && PauseMenuScript.bryce == 9)
        {
            transform.position = new Vector3(883.8043f, 132.3633f, 1089.2f);
            transform.rotation = Quaternion.Euler(359.7632f,270f, 358.5035f);
            PauseMenuScript.cueballmove = 1;
            PauseMenuScript.reset = 0;
        }

      
    }
    }
