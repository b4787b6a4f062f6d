/*
 * Shows Tables.prod5 on this TextMesh while table is 1, clears it at 2, and otherwise leaves it.
 */
using UnityEngine;

public class Spheretrig5 : MonoBehaviour
{
	void Update()
	{
		if(PauseMenuScript.table == 1)
			((TextMesh)GetComponent(typeof(TextMesh))).text = (Tables.prod5).ToString();
		
		if(PauseMenuScript.table == 2)
			((TextMesh)GetComponent(typeof(TextMesh))).text = "";
						

	}
}
