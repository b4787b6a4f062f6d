/*
 * Each time the shared Rampwords.wordil flag is raised to 1, this object's main texture is swapped
 * for one of ten word textures picked at random. Clearing the flag afterwards means each raise
 * gives one swap.
 */
using UnityEngine;
[System.Serializable]
public class Words : MonoBehaviour {
		
		
		public Texture e;
		public Texture good;
		public Texture liar;
		public Texture lift;
		public Texture optical;
		public Texture victory;
		public Texture warning;
		public Texture west;
		public Texture big;
		public Texture eureka;
	
	
	
	public int ran;

	public void Update() {// Update is called once per frame
	// Integer Random.Range excludes the upper bound, so ran is 1 to 10, one value per texture
	// field. A new roll is made every frame even when no swap is pending.
	ran = Random.Range(1,11);
	
		// Every branch clears wordil after setting its texture, so at most one block fires per
		// frame. For example, ran 4 sets lift, and the later checks then see wordil 0.
		if( Rampwords.wordil == 1 && ran == 1){
			renderer.material.SetTexture("_MainTex", e);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 2){
			renderer.material.SetTexture("_MainTex", good);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 3){
			renderer.material.SetTexture("_MainTex", liar);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 4){
			renderer.material.SetTexture("_MainTex", lift);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 5){
			renderer.material.SetTexture("_MainTex", optical);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 6){
			renderer.material.SetTexture("_MainTex", victory);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 7){
			renderer.material.SetTexture("_MainTex", warning);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 8){
			renderer.material.SetTexture("_MainTex", west);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 9){
			renderer.material.SetTexture("_MainTex", big);
			Rampwords.wordil = 0;
		}
		if( Rampwords.wordil == 1 && ran == 10){
			renderer.material.SetTexture("_MainTex", eureka);
			Rampwords.wordil = 0;
		}
	
	
		}
}
