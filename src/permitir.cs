using UnityEngine;


public class permitir : MonoBehaviour {
	
	public GameObject nota;

	// Use this for initialization
	void Start () {
			gameObject.active = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Shows this object once the watched nota GameObject is inactive.
		if (nota.gameObject.active == false ) {
						gameObject.active = true;
				}
	}
}
