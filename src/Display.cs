/*
 * Shows one instruction line each GUI pass, choosing its text, colour and position from the shared
 * PauseMenuScript fields pooltable and rampword, and clearing it whenever PauseMenuScript.joe is
 * nonzero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Display : MonoBehaviour
{
	public GUISkin newSkin;

	public Vector2 pixelOffset;

	public void OnGUI()
	{
		if (PauseMenuScript.joe != 0)
		{
			guiText.text = string.Empty;
			return;
		}
		GUI.skin = newSkin;
		guiText.fontSize = 28;
		// Reset on every pass, so an offset set by a branch below lasts only one frame.
		guiText.pixelOffset = new Vector2(100f, -190f);
		if (PauseMenuScript.pooltable == 4)
		{
			guiText.material.color = Color.red;
			guiText.text = "Press arrow keys to drive and steer vehicle.";
		}
		if (PauseMenuScript.pooltable == 1)
		{
			guiText.pixelOffset = new Vector2(340f, 300f);
			guiText.material.color = Color.red;
			guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Make the vehicle push the orange ball to the correct answer. \n Count the objects:  ", Tables.mult3), " groups of  "), Tables.mult4), ".");
		}
		if (PauseMenuScript.rampword == 2 || PauseMenuScript.rampword == 5)
		{
			guiText.pixelOffset = new Vector2(300f, 250f);
			guiText.material.color = Color.cyan;
			guiText.text = "Drive the vehicle through the correct answer.";
		}
		// The checks are not exclusive; this one runs last, so rampword 0 blanks any text set
		// above.
		if (PauseMenuScript.rampword == 0)
		{
			guiText.text = string.Empty;
		}
	}
}
