/*
 * Runs a times-tables round through OnGUI. While PauseMenuScript.table is 0 it draws a button. A
 * click picks two factors from 1 to 9, their product lans, and a slot tot from 1 to 6. It fills
 * prod1 to prod6 with distinct wrong products from getProduct, puts lans into slot tot, then sets
 * table to 1 so the question shows. When showans is 2, set by the trigger scripts, it shows a
 * praise line chosen by jon and returns table to 0 so the button reappears.
 */
using UnityEngine;

[System.Serializable]
public class Tables : MonoBehaviour
{
     public GUISkin newSkin;
	 public Vector2 pixelOffset  = new Vector2(-10,-10);
	 
      public static int  mult1 = 1;
      public static  int mult2 = 1;
      public static  int mult3 = 1;
      public static  int mult4 = 1;
      public static  int ans = 0;
      public static int  prod1 = 1;
      public  static int prod2 = 1;
      public static  int  prod3 = 1;
      public static  int prod4 = 1;
      public static  int prod5 = 1;
      public static int  prod6 = 1;
      public static int  tot;
      public static int lans = 1;
      public static int seed = 1;
      public static int showans = 0;
      public static int moveSwat;
      public static int myCounter;
      public static int bill;
      public static int warning = 0;
      public static int fred;
      public static int jon;
      public static int makewall = 0;
      public static int hope;
      public static int allcol = 0;
     
 	 public float[] values;
     
    void OnGUI()
    {
        // Blanks the text whenever no question is showing; while showans stays 2, the praise
        // branch below rewrites it later in the same call.
        if (PauseMenuScript.table == 0 || PauseMenuScript.table == 2)
        { guiText.text = string.Empty; }

        GUI.backgroundColor = Color.yellow;

        if (PauseMenuScript.table == 0)
        {

            if (GUI.Button(new Rect(450, 20, 180, 40), "Times tables"))
            {
                PauseMenuScript.table = 1;
                PauseMenuScript.pooltable = 1;
                warning = 1;
                showans = 1;
                allcol = 0;

                // Random.Range with int arguments excludes the upper bound, so tot is 1 to 6 and
                // each factor is 1 to 9.
                tot = Random.Range(1, 7);

                mult3 = Random.Range(1, 10);
                mult4 = Random.Range(1, 10);
                lans = mult3 * mult4;

                // A fresh array each round keeps the last round's products from counting as
                // duplicates; slot 0 is never filled.
                values = new float[7];
                getProduct();
                prod1 = (int)values[1];
                if (tot == 1) prod1 = lans;
                prod2 = (int)values[2];
                if (tot == 2) prod2 = lans;
                prod3 = (int)values[3];
                if (tot == 3) prod3 = lans;
                prod4 = (int)values[4];
                if (tot == 4) prod4 = lans;
                prod5 = (int)values[5];
                if (tot == 5) prod5 = lans;
                prod6 = (int)values[6];
                if (tot == 6) prod6 = lans;

                PauseMenuScript.table = 1;

                makewall = 1;

                // hope is 1 to 8, so allcol is set in one round of eight.
                hope = Random.Range(1, 9);
                if (hope == 8) allcol = 1;

            }
        }

        if(PauseMenuScript.table == 1)
        {
            GUI.skin = newSkin;
            guiText.fontSize = 30;


            guiText.material.color = Color.cyan;
            guiText.text = "What is " + (mult3) + " times " + (mult4) + " ?";


        }

        if(showans == 2)
        {
            PauseMenuScript.table = 0;
          
           

            GUI.skin = newSkin;

            
            guiText.fontSize = 30;


            guiText.material.color = Color.red;

            
            if (jon == 1)
                guiText.text = "Well done!!   " + (mult3) + " times " + (mult4) + "  =  " + (lans);
            if (jon == 2)
                guiText.text = "Terrific!!   " + (mult3) + " times " + (mult4) + "  =  " + (lans);
            if (jon == 3)
                guiText.text = "Outstanding!!   " + (mult3) + " times " + (mult4) + "  =  " + (lans);
            if (jon == 4)
                guiText.text = "Superb!!   " + (mult3) + " times " + (mult4) + "  =  " + (lans);
            if (jon == 5)
                guiText.text = "Great work!!   " + (mult3) + " times " + (mult4) + "  =  " + (lans);


        }
 

    }




 public void getProduct() {
     
			
			// Fills values[1] to values[6] with products that differ from lans and from each
			// other, redrawing until six are stored. Example: with lans 12, a draw of 3 and 4
			// gives 12 and is rejected, while 2 and 5 gives 10 and lands in the next slot.
			myCounter = 1;
		    while (myCounter < 7)
{
    fred = 0;

    mult1 = Random.Range(1, 10);
    mult2 = Random.Range(1, 10);

    bill = mult1 * mult2;
    
    if (bill == lans) fred += 1;

			for (var count = 1; count <= 6; count += 1) {
				
            

				// Unfilled slots still hold 0 and no product is 0, so they never count as a match.
				if (bill == values[count]) fred += 1;
			
				}
				
				if (fred == 0) {
					values[myCounter] = bill;
					myCounter = myCounter + 1;
					 }	

            }
        }  
    }
