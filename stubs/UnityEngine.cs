// A plain stand-in for the Unity engine, which can't run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z = 0) {
		public static Vector3 up => new (0, 1);
		public static Vector3 down => new (0, -1);
		public static Vector3 right => new (1, 0);
		public static Vector3 operator * (Vector3 v, float d) => new (v.x * d, v.y * d, v.z * d);
	}

	public struct Quaternion { public static Quaternion identity; }

	public struct Rect { public Rect (float x, float y, float width, float height) { } }

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new (1, 1, 1);
		public void Translate (Vector3 translation) { position.x += translation.x; position.y += translation.y; position.z += translation.z; }
	}

	public class Object {
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var copy = (GameObject) original.MemberwiseClone ();
			copy.transform = new Transform { position = position, rotation = rotation };
			copy.components = copy.components.ConvertAll (c => { var k = (Component) c.MemberwiseClone (); k.gameObject = copy; return k; });
			Application.scene.Add (copy);
			// Start runs immediately here, whereas Unity calls it just before the object's first
			// Update.
			copy.SendMessage ("Start");
			return copy;
		}

		/// <summary>
		/// Removes the object at once, unlike Unity, which delays destruction until after the
		/// current Update loop.
		/// </summary>
		public static void Destroy (Object obj) { Application.scene.Remove (obj as GameObject); }
	}

	public class GameObject : Object {
		public string tag;
		public Transform transform = new ();
		public List<Component> components = new ();

		public Component GetComponent (string type) { return components.Find (c => c.GetType ().Name == type); }

		public void SendMessage (string methodName, object value = null) {
			foreach (var c in components) c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, value == null ? null : new [] { value });
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }

	public static class Time { public static float deltaTime; }

	public static class Random {
		public static float Range (float min, float max) { return min + System.Random.Shared.NextSingle () * (max - min); }
	}

	public static class Screen { public const int width = 800; }

	public static class Input {
		public static string inputString = "";
		/// <summary>
		/// Ignores the axis name and gives exactly 1 or -1 from letters typed this frame, with none
		/// of Unity's smoothing.
		/// </summary>
		public static float GetAxis (string axisName) { return inputString.Contains ('d') ? 1 : inputString.Contains ('a') ? -1 : 0; }
		public static bool GetKeyDown (string name) { return inputString.Contains (' '); }
	}

	public static class GUI {
		public static string click;
		public static void Box (Rect position, string text) { Console.Write (text + " "); }
		public static void Label (Rect position, string text) { Box (position, text); }
		public static string TextField (Rect position, string text) { text += Input.inputString; Box (position, text); return text; }
		public static bool Button (Rect position, string text) { return click == text; }
	}

	public static class Application {
		public static List<GameObject> scene = new ();
		public static GameObject [][] levels;

		public static void LoadLevel (int index) {
			scene.Clear ();
			foreach (var g in levels [index]) Object.Instantiate (g, g.transform.position, g.transform.rotation);
		}

		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (var g in scene.ToArray ()) g.SendMessage ("Update");
			foreach (var g in scene.ToArray ()) foreach (var other in scene.ToArray ()) {
				Vector3 a = g.transform.position, b = other.transform.position;
				// Sent on every frame while the boxes overlap, not only when contact begins as in
				// Unity.
				if (g != other && Math.Abs (a.x - b.x) < 1 && Math.Abs (a.y - b.y) < 1) g.SendMessage ("OnTriggerEnter", new Collider { gameObject = other });
			}
			foreach (var g in scene.ToArray ()) g.SendMessage ("OnGUI");
		}
	}
}
