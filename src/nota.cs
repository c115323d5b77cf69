/*
 * Collectible note that plays its sound on any collision, then hides its sprite, stops colliding
 * and activates the linked object; only collisions with the cursor-tagged object add a point.
 */
using UnityEngine;

public class nota : MonoBehaviour {

	public AudioSource audio;

	public AudioClip sonido;

	public GameObject notita;

	public score puntos;

	public bool activado = true;

	// Use this for initialization
	void Start () {
		gameObject.active = activado;
	}
		

	void OnCollisionEnter2D (Collision2D coll){
				if (coll.gameObject.tag == "cursor") {
			puntos.puntetos ++;
				}
		audio.PlayOneShot(sonido);
		gameObject.GetComponent<SpriteRenderer>().enabled = false;
		gameObject.GetComponent<BoxCollider2D>().enabled = false;
		notita.gameObject.active = true;
				print ("objecto destruido");
				
		
	}
}
