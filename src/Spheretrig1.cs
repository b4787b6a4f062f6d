/*
 * Shows Tables.prod1 on this TextMesh while table is 1, clears it at 2, and otherwise leaves it.
 */
using UnityEngine;

public class Spheretrig1 : MonoBehaviour
{
	void Update()
	{
		if(PauseMenuScript.table == 1)
			((TextMesh)GetComponent(typeof(TextMesh))).text = (Tables.prod1).ToString();
		
		if(PauseMenuScript.table == 2)
			((TextMesh)GetComponent(typeof(TextMesh))).text = "";
						

	}
}
