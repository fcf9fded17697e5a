// A stand-in for the Unity engine: only what the scripts call, and a plain frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public struct Vector2 (float x, float y) { public float x = x, y = y; }
	public struct Vector3 (float x, float y, float z) { public float x = x, y = y, z = z; }
	public class Color { public static Color black = new (); }
	public static class GUI { public static Color color; }
	public class Font { }
	public class GUIStyle { public int fontSize; public Font font; }
	public class Collision2D { }

	public static class GUILayout
	{
		public static string screen = "";
		public static void Label (string text, GUIStyle style) => screen += text + "\n";
	}

	public enum TouchPhase { Began }
	/// <summary>
	/// Every touch reports Began in this stub, whereas Unity's touches move through other phases as
	/// well.
	/// </summary>
	public struct Touch { public TouchPhase phase => TouchPhase.Began; }

	public static class Input
	{
		public static int touchCount;
		public static Touch GetTouch (int index) => new ();
	}

	public static class Random
	{
		static System.Random random = new ();
		public static int Range (int min, int max) => random.Next (min, max);
		public static float value => random.NextSingle ();
	}

	public class Object
	{
		public static List<GameObject> scene = new ();
		/// <summary>
		/// Removal is immediate here, while Unity destroys the object at the end of the frame.
		/// </summary>
		public static void Destroy (GameObject gameObject) => scene.Remove (gameObject);
		public static void DontDestroyOnLoad (GameObject gameObject) => gameObject.kept = true;
		public static GameObject Instantiate (GameObject original) => new (original.components.Select (c => (Component) c.MemberwiseClone ()).ToArray ()) { transform = { position = original.transform.position } };

		public static void Frame ()
		{
			if (SceneManager.next is string name) {
				SceneManager.next = null;
				scene.RemoveAll (o => !o.kept);
				SceneManager.scenes[name] ();
			}
			foreach (var o in scene.ToList ()) {
				if (!o.started) {
					o.started = true;
					o.SendMessage ("Start");
				}
				o.SendMessage ("Update");
				for (int i = 0; i < o.invokes.Count; i++) {
					var (method, time, rate) = o.invokes[i];
					if ((time -= .02f) <= 0) {
						o.SendMessage (method);
						time += rate;
					}
					o.invokes[i] = (method, time, rate);
				}
			}
			var bodies = scene.SelectMany (o => o.components).OfType<Rigidbody2D> ().ToList ();
			// No gravity is applied in this stub, unlike a default Unity Rigidbody2D.
			foreach (var b in bodies) {
				b.transform.position.x += b.velocity.x * .02f;
				b.transform.position.y += b.velocity.y * .02f;
			}
			// Overlapping bodies get OnCollisionEnter2D on every frame here, not only on first
			// contact as in Unity.
			foreach (var a in bodies)
				foreach (var b in bodies)
					if (a != b && Math.Abs (a.transform.position.x - b.transform.position.x) < 1 && Math.Abs (a.transform.position.y - b.transform.position.y) < 1)
						a.gameObject.SendMessage ("OnCollisionEnter2D", new Collision2D ());
			GUILayout.screen = "";
			foreach (var o in scene.ToList ())
				o.SendMessage ("OnGUI");
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new ();
		public Component[] components;
		public bool kept, started;
		public List<(string, float, float)> invokes = new ();

		public GameObject (params Component[] components)
		{
			this.components = components;
			foreach (var c in components)
				c.gameObject = this;
			scene.Add (this);
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public void SendMessage (string methodName, object args = null)
		{
			foreach (var c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (c, args == null ? null : [args]);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform { public Vector3 position; }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public void AddForce (Vector2 force) => velocity = new (velocity.x + force.x * .02f, velocity.y + force.y * .02f);
	}

	public class MonoBehaviour : Component
	{
		public void InvokeRepeating (string methodName, float time, float repeatRate) => gameObject.invokes.Add ((methodName, time, repeatRate));
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static Dictionary<string, Action> scenes = new ();
		public static string next;
		public static void LoadScene (string name) => next = name;
	}
}
