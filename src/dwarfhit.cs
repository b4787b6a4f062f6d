using UnityEngine;
[System.Serializable]
public class dwarfhit : MonoBehaviour {
//put on the dwarf object in the  inspector ( drag the dwarf onto it )

	
	public void OnTriggerEnter(Collider Hit) {
		if (dwarf.sam == 0) dwarf.sam = 1;
	}
	
	public void OnTriggerExit(Collider Hit) {
		if (dwarf.sam == 2) dwarf.sam = 3;
	}
}
