using UnityEngine;

public class cursorvisiblesolo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Turns the system cursor back on for scenes where cursor hid it.
		Cursor.visible = true;		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
