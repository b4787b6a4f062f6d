/*
 * Shows a green hint to press ESC for the menu, reapplying its style on every GUI pass, and blanks
 * it while PauseMenuScript.joe is nonzero.
 */
using System;
using UnityEngine;

[Serializable]
public class Escape : MonoBehaviour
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
		guiText.fontSize = 24;
		guiText.material.color = Color.green;
		guiText.pixelOffset = new Vector2(-200f, 360f);
		guiText.text = "Press ESC key for Menu.";
	}
}
