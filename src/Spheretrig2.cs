/*
 * Shows Tables.prod2 on this TextMesh while table is 1, clears it at 2, and otherwise leaves it.
 */
using UnityEngine;

public class Spheretrig2 : MonoBehaviour
{
	void Update()
	{
		if(PauseMenuScript.table == 1)
			((TextMesh)GetComponent(typeof(TextMesh))).text = (Tables.prod2).ToString();
		
		if(PauseMenuScript.table == 2)
			((TextMesh)GetComponent(typeof(TextMesh))).text = "";
						

	}
}
