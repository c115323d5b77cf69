// The host's part: sets up a level as the editor would, then runs frames until a level loads.
using UnityEngine;

class Program {
	internal static void Main () {
		Camera.main = new GameObject().AddComponent<Camera>();
		var puntos = new GameObject().AddComponent<score>();
		puntos.maxPuntaje = 2;
		puntos.nivelSig = "nivel2";
		var raton = new GameObject { tag = "cursor" };
		raton.AddComponent<cursor>().speed = 100;
		nota[] notas = { Nota(puntos, "do", 30, true), Nota(puntos, "re", 60, false) };
		notas[0].notita = notas[1].gameObject;
		notas[1].notita = new GameObject();
		// The scene is copied before walking it, so objects created during Start or Update do not
		// change the list mid-loop.
		foreach (var o in GameObject.scene.ToArray()) o.SendMessage("Start");
		Time.deltaTime = 0.1f;
		// Runs until a level loads, capped at 100 frames.
		for (int i = 0, frames = 0; Application.loadedLevelName == null && frames++ < 100; ) {
			// Aims the mouse at the next note not yet hit; after the last note it stays put.
			if (i < notas.Length) Input.mousePosition = notas[i].transform.position;
			foreach (var o in GameObject.scene.ToArray()) { o.SendMessage("Update"); o.SendMessage("OnGUI"); }
			// Hits a note only once it is active and the cursor sits exactly on the mouse, then
			// targets the next one.
			if (i < notas.Length && notas[i].gameObject.active && raton.transform.position.Equals(Input.mousePosition))
				notas[i++].gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = raton });
		}
	}

	static nota Nota (score puntos, string clip, float x, bool activado) {
		var o = new GameObject();
		// Notes sit on the diagonal at (x, x, 0), the point the mouse is aimed at.
		o.transform.position = new Vector3(x, x, 0);
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<BoxCollider2D>();
		var n = o.AddComponent<nota>();
		n.audio = o.AddComponent<AudioSource>();
		n.sonido = new AudioClip { name = clip };
		n.puntos = puntos;
		n.activado = activado;
		return n;
	}
}
