/*
 * Opens the pause menu on Escape and paints the car body with the texture the menu picks. Escape
 * writes shared statics that other scripts read, sets time scale to 0 and enables the
 * PauseMenuScript component on this object. The menu requests a paint by putting 1 to 8 in
 * PauseMenuScript.joe, and the matching texture is set once before joe goes back to 0.
 */
using UnityEngine;

[System.Serializable]
public class Choose : MonoBehaviour
{
    public virtual void Update()
    {
        // GetKey is true on every frame the key is held, so this block repeats until the key is
        // released.
        if (Input.GetKey("escape"))
        {
            // Escape is ignored in this case, and the early return also skips the paint checks
            // below for that frame.
            if (license.carnum != 2 && license.endtime == 3) {
            	return;
            }
            // joe 9 matches none of the paint branches, so opening the menu leaves the texture as
            // it is.
            PauseMenuScript.joe = 9;
            PauseMenuScript.jonda = 2;
            PauseMenuScript.erase = 2;
            PauseMenuScript.flashword = 0;
            PauseMenuScript.splash1 = 0;
            PauseMenuScript.splash2 = 0;
            PauseMenuScript.table = 2;
            PauseMenuScript.pooltable = 4;
            siren.klop = 4;
            Tables.showans = 1;
            Rampwords.showword = 1;
            Tables.tot = 7;
            // A time scale of 0 stops physics and scaled time until something sets it back.
            Time.timeScale = 0f;
            (GetComponent("PauseMenuScript") as Behaviour).enabled = true;
        }
        if (PauseMenuScript.joe == 1)
        {
            // Resetting joe to 0 applies the texture once rather than on every frame.
            renderer.material.SetTexture("_MainTex", CAR_body);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 2)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_blue);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 3)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_black);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 4)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_green);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 5)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_orange);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 6)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_violet);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 7)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_primer);
            PauseMenuScript.joe = 0;
        }
        if (PauseMenuScript.joe == 8)
        {
            renderer.material.SetTexture("_MainTex", CAR_body_white);
            PauseMenuScript.joe = 0;
        }
    }
    public Texture CAR_body;
    public Texture CAR_body_blue;
    public Texture CAR_body_black;
    public Texture CAR_body_green;
    public Texture CAR_body_orange;
    public Texture CAR_body_violet;
    public Texture CAR_body_primer;
    public Texture CAR_body_white;

}
