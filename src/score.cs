using UnityEngine;

public class score : MonoBehaviour {

		public int puntetos;
	public int maxPuntaje;
	public string nivelSig;
	// Use this for initialization
	void Start () {
	
	}

	
	void OnGUI () {	
		GUI.Label(new Rect(10, 10, 100, 20), "Notas: " + puntetos);
	}

	// Update is called once per frame
	void Update () {
		// Exact equality: if puntetos skips past maxPuntaje, no level loads.
		if (puntetos == maxPuntaje) {
			// Runs every frame while equal, until the scene changes.
			Application.LoadLevel (nivelSig);
		}
	}
}
