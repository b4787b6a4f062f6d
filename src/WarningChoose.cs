/*
 * Swaps the main texture of this object's material once per times-tables round. Each frame it
 * draws ran from 1 to 20. When Tables.warning is 1, set by the Times tables button, the branch
 * matching ran applies its texture and clears warning, so later frames skip every branch until
 * another round starts. Because one of the 20 branches always matches, the swap happens on the
 * first frame that sees warning set.
 */
using UnityEngine;

[System.Serializable]
public class WarningChoose : MonoBehaviour
{
    public Texture Einstein;
    public Texture cow;
    public Texture Dalmation;
    public Texture faces;
    public Texture horses;
    public Texture man;
    public Texture woman;
    public Texture warning;
    public Texture beanface;
    public Texture baby;
    public Texture cube;
    public Texture family;
    public Texture ships;
    public Texture triangle;
    //-------------- suite---------------//
    public Texture duckrabbit;
    public Texture face;
    public Texture facingtrees;
    public Texture fingerprint;
    public Texture horse;
    public Texture horse1;

    public int ran;

    // Update is called once per frame
    void Update()
    {
        // This is drawn every frame whether or not a swap is pending; the upper bound 21 is
        // excluded, giving 20 equally likely values.
        ran = Random.Range(1, 21);

        // Each branch also clears warning, so at most one texture is applied per round even though
        // all branches are tested.
        if (Tables.warning == 1 && ran == 1) 
        {renderer.material.SetTexture("_MainTex", Einstein);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 2)
        {
            renderer.material.SetTexture("_MainTex", cow);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 3)
        {
            renderer.material.SetTexture("_MainTex", Dalmation);
            Tables.warning = 0;
        }

        if (Tables.warning == 1 && ran == 4)
        {
            renderer.material.SetTexture("_MainTex", faces);
            Tables.warning = 0;
        }

        if (Tables.warning == 1 && ran == 5)
        {
            renderer.material.SetTexture("_MainTex", man);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 6)
        {
            renderer.material.SetTexture("_MainTex", woman);
            Tables.warning = 0;
        }
       
        if (Tables.warning == 1 && ran == 7)
        {
            renderer.material.SetTexture("_MainTex", warning);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 8)
        {
            renderer.material.SetTexture("_MainTex", beanface);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 9)
        {
            renderer.material.SetTexture("_MainTex", baby);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 10)
        {
            renderer.material.SetTexture("_MainTex", cube);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 11)
        {
            renderer.material.SetTexture("_MainTex", family);
            Tables.warning = 0;
        }
        
        if (Tables.warning == 1 && ran == 12)
        {
            // From 12 to 14 the order differs from the field list: 12 is triangle, 13 is horses
            // and 14 is ships.
            renderer.material.SetTexture("_MainTex", triangle);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 13)
        {
            renderer.material.SetTexture("_MainTex", horses);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 14)
        {
            renderer.material.SetTexture("_MainTex", ships);
            Tables.warning = 0;
        }
        //-----------------suite-----------//
         if (Tables.warning == 1 && ran == 15)
        {
            // Slots 15 to 20 use the second group of textures, from duckrabbit to horse1.
            renderer.material.SetTexture("_MainTex", duckrabbit);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 16)
        {
            renderer.material.SetTexture("_MainTex", face);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 17)
        {
            renderer.material.SetTexture("_MainTex", facingtrees);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 18)
        {
            renderer.material.SetTexture("_MainTex", fingerprint);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 19)
        {
            renderer.material.SetTexture("_MainTex", horse);
            Tables.warning = 0;
        }
        if (Tables.warning == 1 && ran == 20)
        {
            renderer.material.SetTexture("_MainTex", horse1);
            Tables.warning = 0;
        }
      
    }
}
