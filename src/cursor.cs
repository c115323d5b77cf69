/*
 * Replaces the hidden system pointer with this object, which each frame moves toward the mouse's
 * world position by at most speed times the frame time.
 */
using UnityEngine;
using System.Collections.Generic;

public class cursor : MonoBehaviour {

	private Vector3 targetPos;

	public List<GameObject> notas;
	public float speed = 3F;
	
	void Start () {
		targetPos = transform.position;
		Cursor.visible = false;
	}
	
	void Update () {
		// Depth from the camera to this object, so the projected point keeps the object's current
		// z.
		float planeZ = transform.position.z - Camera.main.transform.position.z;
		targetPos = new Vector3( 
		                        Input.mousePosition.x , 
		                        Input.mousePosition.y , 
		                        planeZ
		                        );
		targetPos = Camera.main.ScreenToWorldPoint(targetPos);
		transform.position = 
			Vector3.MoveTowards(
				transform.position, 
			    targetPos, 
			    speed * Time.deltaTime
			    );
	}

}
