/*
 * Shows the pointer, plays a sound once and, after waiting the clip's full length, loads the scene
 * named in nivelNom.
 */
using UnityEngine;
 using System.Collections;
 
 
public class tonosynivel : MonoBehaviour {

		 public AudioSource audio;
	
	 public AudioClip sonido;
	
	 public string nivelNom;

	 
		void Start () {
			Cursor.visible = true;
		 	StartCoroutine(sonidoDespCarga());
		}
	 
		void Update () {
	 }
	  	
 	IEnumerator sonidoDespCarga () {
			audio.PlayOneShot(sonido);
			yield return new WaitForSeconds(sonido.length);
			Application.LoadLevel(nivelNom);
		}
}
