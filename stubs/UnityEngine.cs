// Stand-in for the Unity engine, with no renderer or physics: only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public static GameObject Instantiate (GameObject o, Vector3 at, Quaternion q) { var c = new GameObject { tag = o.tag, position = at }; GameObject.live.Add (c); return c; }
		public static void Destroy (GameObject o) => GameObject.live.Remove (o);
	}
	public class GameObject {
		public static List<GameObject> live = new List<GameObject> ();
		public string tag;
		public Vector3 position;
		public static GameObject[] FindGameObjectsWithTag (string t) => live.FindAll (o => o.tag == t).ToArray ();
	}
	public class Collider { public GameObject gameObject; }
	public class Material { public Color color; }
	public class GUIText { public string text; public Material material = new Material (); public Vector2 pixelOffset; }
	public class TextMesh {}
	public record struct Vector3 (float x, float y) {
		public static Vector3 zero => new Vector3 (0, 0);
		public static Vector3 left => new Vector3 (-1, 0);
		public static Vector3 right => new Vector3 (1, 0);
		public static Vector3 up => new Vector3 (0, 1);
		public static Vector3 down => new Vector3 (0, -1);
		public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f);
	}
	/// <summary>
	/// Both arguments are dropped, so a Vector2 holds nothing, unlike Unity's, which keeps x and y.
	/// </summary>
	public struct Vector2 { public Vector2 (float x, float y) {} }
	public struct Quaternion { public static Quaternion Euler (Vector3 v) => default; }
	public struct Color { public static Color grey => default; }
	public static class Screen { public static int height = 600; }
	public static class Mathf { public static float Round (float f) => System.MathF.Round (f); }
	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }
	public static class Debug { public static void Log (object message) => System.Console.WriteLine (message); }
	public enum KeyCode { Space }
	public static class Input {
		public static KeyCode? down;
		public static bool GetKeyDown (KeyCode key) => down == key;
	}
	public static class Application {
		public static string level;
		/// <summary>
		/// Only records the name; Play.Frame builds the scene on its next call, whereas Unity loads
		/// the scene itself.
		/// </summary>
		public static void LoadLevel (string name) => level = name;
	}
}
