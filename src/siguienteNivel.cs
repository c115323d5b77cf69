/*
 * Button handlers that load a scene either by build index or by name.
 */
using UnityEngine;

public class siguienteNivel : MonoBehaviour {

	public void BotonPasarNivel (int index) {
		Application.LoadLevel (index);
	}

	public void BotonPasarNivel (string nivelNom) {
		Application.LoadLevel (nivelNom);
	}
}
