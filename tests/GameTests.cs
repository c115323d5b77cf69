/*
 * Tests drive the game's components through the stub, calling Start and Update with SendMessage as
 * the host does. The scene, the loaded level name and the console are static and shared, so the
 * constructor resets the first two and sends console output to a fresh StringWriter, letting each
 * test match what was played, labelled and loaded.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	StringWriter output = new();

	public GameTests () {
		GameObject.scene.Clear();
		Application.loadedLevelName = null;
		System.Console.SetOut(output);
	}

	[Fact]
	public void LevelPlaysNotesThenLoadsNext () {
		Program.Main();
		Assert.False(Cursor.visible);
		// The (?s) flag lets dots cross newlines, so this checks order only: do played, score 1
		// shown, re played, nivel2 loaded, then score 2 shown.
		Assert.Matches("(?s)plays do.*Notas: 1.*plays re.*loads nivel2\\s+Notas: 2", output.ToString());
	}

	[Fact]
	public void PermitirShowsOnceNotaInactive () {
		var watched = new GameObject();
		var o = new GameObject();
		o.AddComponent<permitir>().nota = watched;
		o.SendMessage("Start");
		o.SendMessage("Update");
		Assert.False(o.active);
		watched.active = false;
		o.SendMessage("Update");
		Assert.True(o.active);
	}

	[Fact]
	public void BotonLoadsByIndexAndName () {
		var boton = new GameObject().AddComponent<siguienteNivel>();
		boton.BotonPasarNivel(3);
		Assert.Equal("3", Application.loadedLevelName);
		boton.BotonPasarNivel("menu");
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void ExplodeSpawnsParticles () {
		var e = new GameObject().AddComponent<explota>();
		e.explosion = new GameObject().AddComponent<ParticleSystem>();
		e.Explode(new Vector3(1, 2, 3));
		// Index 2 is the first object made after the two this test creates.
		Assert.Equal(new Vector3(1, 2, 3), GameObject.scene[2].GetComponent<ParticleSystem>().transform.position);
	}

	[Fact]
	public void TonoLoadsLevelAfterItsLength () {
		// Hidden first so the later check shows that Start made the cursor visible again.
		Cursor.visible = false;
		var t = new GameObject().AddComponent<tonosynivel>();
		t.audio = t.gameObject.AddComponent<AudioSource>();
		t.sonido = new AudioClip { name = "la", length = 0.2f };
		t.nivelNom = "menu";
		var clock = System.Diagnostics.Stopwatch.StartNew();
		t.gameObject.SendMessage("Start");
		// The stub runs the coroutine inside Start, so Start returns only after the 0.2 second
		// clip length, at least 200 ms.
		Assert.True(clock.ElapsedMilliseconds >= 200 && Cursor.visible);
		Assert.Matches("(?s)plays la.*loads menu", output.ToString());
	}

	[Fact]
	public void CursorVisibleSoloShowsCursor () {
		Cursor.visible = false;
		new GameObject().AddComponent<cursorvisiblesolo>().gameObject.SendMessage("Start");
		Assert.True(Cursor.visible);
	}
}
