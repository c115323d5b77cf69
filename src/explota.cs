/*
 * Spawns a copy of the explosion particle prefab at the given point, unrotated.
 */
using UnityEngine;

public class explota : MonoBehaviour {
	
	public ParticleSystem explosion;
	
	public void Explode (Vector3 position){
		Instantiate(explosion, position, Quaternion.identity);
	}
}
