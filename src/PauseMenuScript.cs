using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PauseMenuScript : MonoBehaviour
{
	/// <summary>
	/// Class-level state written by the menu buttons. Because these fields are static, every value
	/// is shared by all instances and survives scene loads. The initial values here apply once per
	/// run, and Start overrides only table and pooltable.
	/// </summary>
	public static int pooltable = 4;
	public static int table = 4;
	public static int rampword = 3;
	public static int exit1 = 1;
	/// <summary>
	/// Skin assigned to GUI.skin at the start of every OnGUI pass, so every menu button is drawn
	/// with it.
	/// </summary>
	public GUISkin newSkin;
	/// <summary>
	/// linda and bryce start at 1, the value the car buttons use, and every vehicle button sets
	/// both to the same number. The button conditions below test bryce, while the reset button
	/// tests linda.
	/// </summary>
	public static int linda = 1;
	public static int bryce = 1;
	/// <summary>
	/// Images for the eight car buttons. Each of those buttons stores its own joe value, from 1 for
	/// Redcar to 8 for Whitecar.
	/// </summary>
	public Texture Redcar;
	public Texture Bluecar;
	public Texture Blackcar;
	public Texture Greencar;
	public Texture Orangecar;
	public Texture Violetcar;
	public Texture Primercar;
	public Texture Whitecar;
	/// <summary>
	/// These statics start at zero and are changed only by the button branches. joe, for example,
	/// takes 1 to 8 from the car buttons, 0 from the named vehicles and 20 from Credits and Hints.
	/// </summary>
	public static int jonda;
	public static int paint;
	public static int joe;
	public static int reset;
	public static int erase;
	public static int trig;
	public static int trans;
	public static int cueballmove;
	public static int movevehicle;
	public static int spidertrig;
	public static int counttrig;
	public static int splash1;
	public static int splash2;
	public static int flash;
	public static int flashword;
	public static string ansflash;
	public static int showit;
	public static int treas;
	public static int treasnum;
	public static int textd;
	public static int tach;
	/// <summary>
	/// Views switched by the vehicle buttons: each vehicle button enables exactly one camera and
	/// disables the other twelve. Cars use camera1, and each named vehicle uses the camera whose
	/// number equals the linda value it sets, e.g. Lambo sets linda to 5 and enables camera5.
	/// </summary>
	public Camera camera1;
	public Camera camera2;
	public Camera camera3;
	public Camera camera4;
	public Camera camera5;
	public Camera camera6;
	public Camera camera7;
	public Camera camera8;
	public Camera camera9;
	public Camera camera10;
	public Camera camera11;
	public Camera camera12;
	public Camera camera13;
	
	/// <summary>
	/// Makes camera1 the only active view, then calls closeMenu so the component starts disabled
	/// and the menu is not drawn until something enables it again. table is set to 2 here, not the
	/// initializer's 4, which matches what the reset button sets outside the pool table mode.
	/// </summary>
	public virtual void  Start ()
	{
		table = 2;
		pooltable = 4;
		camera1.enabled = true;
		camera2.enabled = false;
		camera3.enabled = false;
		camera4.enabled = false;
		camera5.enabled = false;
		camera6.enabled = false;
		camera7.enabled = false;
		camera8.enabled = false;
		camera9.enabled = false;
		camera10.enabled = false;
		camera11.enabled = false;
		camera12.enabled = false;
		camera13.enabled = false;
		closeMenu ();
	}
	
	/// <summary>
	/// Immediate-mode menu: Unity may call this several times per frame, and GUI.Button returns
	/// true only in the pass that handles the click. Buttons are processed top to bottom, so a flag
	/// changed by one branch already affects the conditions tested further down in the same pass.
	/// Every selection ends with closeMenu, which disables this component and removes the whole
	/// menu.
	/// </summary>
	public virtual void  OnGUI ()
	{
		GUI.skin = newSkin;
		// backgroundColor is set before each button because GUI colors persist until changed.
		// GUI.color stays white, so labels and images are not tinted.
		GUI.backgroundColor = Color.green;
		GUI.color = Color.white;
		// Clicking this heading does nothing; it only shows the instruction text in the skin's
		// button style.
		if (GUI.Button (new Rect (400, 10, 400, 20), "Click on a picture or button below to choose:")) {}
		GUI.backgroundColor = Color.red;
		GUI.color = Color.white;
		// Car buttons are stacked 70 px apart from y=50, so the eighth (Whitecar) sits at
		// 50+7*70=540. Each one sets linda and bryce to 1 and uses camera1, and the eight differ
		// only in their joe value and tint.
		if (GUI.Button (new Rect (355, 50, 128, 64), Redcar)) {
			joe = 1;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			// Restores normal game speed; every selection branch writes 1 here before closing the
			// menu.
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.blue;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 120, 128, 64), Bluecar)) {
			joe = 2;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.black;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 190, 128, 64), Blackcar)) {
			joe = 3;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.green;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 260, 128, 64), Greencar)) {
			joe = 4;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		// Orange tint built from RGB (1, 0.5, 0); alpha defaults to 1.
		GUI.backgroundColor = new Color (1, 0.5f, 0);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 330, 128, 64), Orangecar)) {
			joe = 5;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (0.3f, 0, 1);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 400, 128, 64), Violetcar)) {
			joe = 6;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (1, 0.5f, 0.5f);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 470, 128, 64), Primercar)) {
			joe = 7;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.white;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (355, 540, 128, 64), Whitecar)) {
			joe = 8;
			linda = 1;
			bryce = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			camera1.enabled = true;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Time.timeScale = 1;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.magenta;
		GUI.color = Color.white;
		// Named vehicle buttons set linda and bryce to the same value, reset joe to 0 and enable
		// the matching camera. Only this branch sets siren.klop.
		if (GUI.Button (new Rect (555, 50, 180, 40), "Ambulance")) {
			linda = 10;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = true;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 10;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			siren.klop = 1;
			closeMenu ();
		}
		GUI.backgroundColor = Color.red;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (750, 455, 180, 35), "Skateboard")) {
			linda = 11;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = true;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 11;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (1, 0.3f, 0);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (750, 400, 180, 35), "Stealth Car")) {
			linda = 12;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = true;
			camera13.enabled = false;
			bryce = 12;
			// tach becomes 1 only through this button; the car and other vehicle branches write 0.
			tach = 1;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (1, 0.5f, 0);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 100, 180, 40), "BeachBug")) {
			linda = 2;
			camera1.enabled = false;
			camera2.enabled = true;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 2;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Rampwords.showword = 1;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.blue;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 150, 180, 40), "Fcar")) {
			linda = 4;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = true;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 4;
			pooltable = 4;
			table = 4;
			rampword = 3;
			tach = 0;
			Rampwords.showword = 1;
			Tables.showans = 1;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.yellow;
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 210, 180, 40), "Lambo")) {
			linda = 5;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = true;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 5;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		// Drawn only while textd is 1, which only Text Driver sets. It shares its rectangle with
		// Stop Seek Driver.
		if (textd == 1) {
			GUI.backgroundColor = Color.magenta;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 350, 180, 40), "Stop Flashword")) {
				Time.timeScale = 1;
				joe = 0;
				// textd is cleared before closeMenu so that closeMenu does not set flashword back
				// to 1.
				textd = 0;
				flashword = 0;
				flash = 0;
				showit = 0;
				Entrancemess.seeit = 0;
				jonda = 0;
				closeMenu ();
			}
		}
		GUI.backgroundColor = new Color (1, 0.5f, 0.5f);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 280, 180, 40), "Monster")) {
			linda = 6;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = true;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 6;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (0.5f, 0.5f, 0.5f);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 350, 180, 40), "Pickup")) {
			linda = 7;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = true;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 7;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (0.5f, 1, 0.5f);
		GUI.color = Color.white;
		if (GUI.Button (new Rect (555, 420, 180, 40), "Tractor")) {
			linda = 8;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = true;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 8;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			closeMenu ();
		}
		GUI.backgroundColor = Color.red;
		GUI.color = Color.white;
		// Besides the usual vehicle settings, this clears textd, treas and the flash state, so
		// neither stop button is drawn afterwards and closeMenu leaves flashword at 0.
		if (GUI.Button (new Rect (555, 490, 180, 40), "Maze Rover")) {
			linda = 3;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = true;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = false;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			bryce = 3;
			pooltable = 4;
			Rampwords.showword = 1;
			Tables.showans = 1;
			table = 4;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 0;
			erase = 2;
			exit1 = 1;
			flashword = 0;
			flash = 0;
			showit = 0;
			Entrancemess.seeit = 0;
			treas = 0;
			textd = 0;
			closeMenu ();
		}
		GUI.backgroundColor = new Color (0, 0, 0);
		GUI.color = Color.white;
		// Unlike the other vehicles, this sets table and pooltable to 0 and jonda to 2 and leaves
		// Tables.showans untouched. The reset button restores the same 0 values whenever linda is
		// 9.
		if (GUI.Button (new Rect (555, 560, 180, 40), "Pool Table Racer")) {
			linda = 9;
			camera1.enabled = false;
			camera2.enabled = false;
			camera3.enabled = false;
			camera4.enabled = false;
			camera5.enabled = false;
			camera6.enabled = false;
			camera7.enabled = false;
			camera8.enabled = false;
			camera9.enabled = true;
			camera10.enabled = false;
			camera11.enabled = false;
			camera12.enabled = false;
			camera13.enabled = false;
			Rampwords.showword = 1;
			bryce = 9;
			table = 0;
			pooltable = 0;
			rampword = 3;
			tach = 0;
			Time.timeScale = 1;
			joe = 0;
			jonda = 2;
			erase = 2;
			exit1 = 1;
			flashword = 0;
			flash = 0;
			showit = 0;
			Entrancemess.seeit = 0;
			treas = 0;
			textd = 0;
			closeMenu ();
		}
		// Text Driver and Seek Driver are hidden while bryce is 3 or 9, the values set by Maze
		// Rover and Pool Table Racer. Because bryce is read after the vehicle branches, picking
		// one of those vehicles already hides these buttons in the same pass.
		if (bryce != 3 && bryce != 9) {
			GUI.backgroundColor = Color.yellow;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 500, 180, 35), "Text Driver")) {
				pooltable = 4;
				Rampwords.showword = 1;
				Tables.showans = 1;
				table = 4;
				rampword = 3;
				Rampwords.showword = 1;
				Time.timeScale = 1;
				joe = 0;
				jonda = 0;
				erase = 2;
				// Text Driver sets textd to 1 and clears treas, so afterwards Stop Flashword is
				// drawn in the shared rectangle instead of Stop Seek Driver.
				flashword = 1;
				showit = 0;
				flash = 0;
				Entrancemess.seeit = 0;
				treas = 0;
				textd = 1;
				closeMenu ();
			}
		}
		if (bryce != 3 && bryce != 9) {
			GUI.backgroundColor = Color.blue;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 550, 180, 35), "Seek Driver")) {
				pooltable = 4;
				Rampwords.showword = 1;
				Tables.showans = 1;
				table = 4;
				rampword = 3;
				Rampwords.showword = 1;
				Time.timeScale = 1;
				joe = 0;
				jonda = 0;
				erase = 2;
				flashword = 0;
				showit = 0;
				flash = 0;
				Entrancemess.seeit = 0;
				textd = 0;
				treas = 1;
				// The int overload of Random.Range excludes the upper bound, so treasnum is one of
				// 0 through 18. This branch also clears textd and sets treas to 1, which swaps
				// which stop button is shown.
				treasnum = UnityEngine.Random.Range (0, 19);
				closeMenu ();
			}
		}
		// Stop Seek Driver clears only treas, jonda and joe; treasnum and textd keep their values.
		if (treas == 1) {
			GUI.backgroundColor = Color.magenta;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 350, 180, 40), "Stop Seek Driver")) {
				Time.timeScale = 1;
				treas = 0;
				jonda = 0;
				joe = 0;
				closeMenu ();
			}
		}
		GUI.backgroundColor = Color.magenta;
		GUI.color = Color.white;
		// Sets reset to 1 and jonda to 2 without changing linda, bryce or any camera. This is the
		// only branch that sets Tables.tot, here to 7.
		if (GUI.Button (new Rect (750, 160, 180, 40), "Reset vehicle position.")) {
			Time.timeScale = 1;
			Rampwords.showword = 1;
			reset = 1;
			jonda = 2;
			joe = 0;
			erase = 2;
			rampword = 3;
			Rampwords.showword = 1;
			Tables.showans = 1;
			exit1 = 1;
			flashword = 0;
			flash = 0;
			showit = 0;
			// linda 9 is the value Pool Table Racer sets, so that mode gets table and pooltable 0
			// again. Every other mode gets table 2, the value Start uses, rather than the 4 the
			// vehicle buttons write.
			if (linda != 9) {
				table = 2;
				pooltable = 4;
			} else {
				table = 0;
				pooltable = 0;
			}
			Entrancemess.seeit = 0;
			Tables.tot = 7;
			closeMenu ();
		}
		// Credits and Hints are also hidden for bryce 12, the Stealth Car value. Both set jonda to
		// 3 and joe to 20; Credits sets splash1, while Hints sets splash2 and paint.
		if (bryce != 3 && bryce != 9 && bryce != 12) {
			GUI.backgroundColor = Color.green;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 230, 180, 40), "Credits")) {
				textd = 0;
				splash1 = 1;
				Rampwords.showword = 1;
				jonda = 3;
				joe = 20;
				erase = 2;
				rampword = 3;
				Tables.showans = 1;
				exit1 = 1;
				flashword = 0;
				flash = 0;
				showit = 0;
				Entrancemess.seeit = 0;
				table = 4;
				pooltable = 4;
				closeMenu ();
			}
		}
		if (bryce != 3 && bryce != 9 && bryce != 12) {
			GUI.backgroundColor = Color.yellow;
			GUI.color = Color.white;
			if (GUI.Button (new Rect (750, 300, 180, 40), "Hints")) {
				textd = 0;
				paint = 1;
				splash2 = 1;
				Rampwords.showword = 1;
				jonda = 3;
				joe = 20;
				erase = 2;
				rampword = 3;
				Tables.showans = 1;
				exit1 = 1;
				flashword = 0;
				flash = 0;
				showit = 0;
				Entrancemess.seeit = 0;
				table = 4;
				pooltable = 4;
				closeMenu ();
			}
		}
		GUI.backgroundColor = Color.red;
		GUI.color = Color.white;
		// Copies Score.score into Score.scorevar and writes it under the HiScore key without
		// comparing it to any stored value, so the latest score replaces the previous one.
		// Application.Quit closes a built player and is ignored in the Editor.
		if (GUI.Button (new Rect (155, 200, 180, 40), "Quit Program")) {
			Score.scorevar = Score.score;
			PlayerPrefs.SetInt ("HiScore", Score.scorevar);
			Application.Quit ();
		}
	}
	
	/// <summary>
	/// Hides the menu by disabling the first PauseMenuScript on this GameObject through the Boo
	/// runtime, which stops Unity calling OnGUI until the component is enabled again. If textd is
	/// still 1, flashword is set back to 1 first, so a choice that leaves textd at 1 still ends
	/// with flashword 1.
	/// </summary>
	public virtual void  closeMenu ()
	{
		if (textd == 1) {
			flashword = 1;
		}
		RuntimeServices.SetProperty (GetComponent ("PauseMenuScript"), "enabled", false);
	}
	
	public virtual void  Main ()
	{
	}
	
}
