// Stand-in for Unity, which does not run here: only what the game calls. What would be drawn, heard or loaded is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 MoveTowards (Vector3 current, Vector3 target, float step) {
		float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
		float d = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz), k = step / d;
		return d <= step ? target : new Vector3(current.x + dx * k, current.y + dy * k, current.z + dz * k);
	}
}

public struct Quaternion { public static Quaternion identity; }
public struct Rect { public Rect (float x, float y, float width, float height) { } }
public class Transform { public Vector3 position; }

public class GameObject {
	// The scene, which the host walks each frame.
	public static List<GameObject> scene = [];
	public bool active = true;
	public string tag;
	public Transform transform = new();
	List<Component> components = [];
	public GameObject () { scene.Add(this); }
	public GameObject gameObject => this;
	public T AddComponent<T> () where T : Component => (T)AddComponent(typeof(T));
	internal Component AddComponent (Type type) {
		var c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}
	public T GetComponent<T> () where T : Component => (T)components.Find(c => c is T);
	/// <summary>
	/// A method the component lacks is skipped silently here, while Unity by default logs an error
	/// when nothing receives the message.
	/// </summary>
	public void SendMessage (string methodName, object value = null) {
		foreach (var c in components.ToArray()) {
			var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(c, value == null ? null : new[] { value });
		}
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public bool enabled = true;
}

public class MonoBehaviour : Component {
	public static void print (object message) => Console.WriteLine(message);
	/// <summary>
	/// Only a fresh component of the same type is made on a new empty object, with no fields or
	/// other components copied, unlike Unity, which clones the whole original.
	/// </summary>
	public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Component {
		var copy = new GameObject().AddComponent(original.GetType());
		copy.transform.position = position;
		return (T)copy;
	}
	/// <summary>
	/// The whole coroutine runs at once, sleeping the thread for each wait, unlike Unity, which
	/// resumes it across later frames.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) {
		while (routine.MoveNext())
			if (routine.Current is WaitForSeconds wait) System.Threading.Thread.Sleep((int)(wait.seconds * 1000));
	}
}

public class WaitForSeconds { public float seconds; public WaitForSeconds (float seconds) { this.seconds = seconds; } }

public class Camera : Component {
	public static Camera main;
	// One unit a pixel, the screen's origin at the camera.
	public Vector3 ScreenToWorldPoint (Vector3 p) {
		var c = transform.position;
		return new Vector3(c.x + p.x, c.y + p.y, c.z + p.z);
	}
}

public static class Input { public static Vector3 mousePosition; }
public static class Time { public static float deltaTime; }
public static class Cursor { public static bool visible = true; }
public static class GUI { public static void Label (Rect position, string text) => Console.WriteLine(text); }

public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel (int index) => LoadLevel(index.ToString());
	public static void LoadLevel (string name) => Console.WriteLine("loads " + (loadedLevelName = name));
}

public class AudioClip { public string name; public float length; }
public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine("plays " + clip.name); }
public class SpriteRenderer : Component { }
public class BoxCollider2D : Component { }
public class ParticleSystem : Component { }
public class Collision2D { public GameObject gameObject; }
}
