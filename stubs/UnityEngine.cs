// Stand-in for the Unity engine: only what the scripts and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float this[int i] => i == 0 ? x : i == 1 ? y : z;
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator * (Vector3 a, float f) => new Vector3 (a.x * f, a.y * f, a.z * f);
		public override string ToString () => $"({x}, {y}, {z})";
	}

	// A turn of angle degrees about the up axis.
	public struct Quaternion {
		public float angle;
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			float a = q.angle * MathF.PI / 180, c = MathF.Cos (a), s = MathF.Sin (a);
			return new Vector3 (v.x * c + v.z * s, v.y, v.z * c - v.x * s);
		}
	}

	public struct Ray {
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit {
		public Vector3 point;
		public float distance;
	}

	public struct Bounds {
		public Vector3 center, size;
		public bool IntersectRay (Ray ray) => IntersectRay (ray, out _);
		public bool IntersectRay (Ray ray, out float distance) {
			float near = float.MinValue, far = float.MaxValue;
			for (int i = 0; i < 3; i++) {
				float a = (center[i] - size[i] / 2 - ray.origin[i]) / ray.direction[i], b = (center[i] + size[i] / 2 - ray.origin[i]) / ray.direction[i];
				near = Math.Max (near, Math.Min (a, b));
				far = Math.Min (far, Math.Max (a, b));
			}
			distance = near;
			return near <= far && far >= 0;
		}
	}

	public class GameObject {
		public static List<GameObject> scene = new ();
		List<Component> components = new ();
		public string name;
		public bool activeSelf = true;
		public Transform transform;
		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
			transform = AddComponent<Transform> ();
		}
		public AudioSource audio => GetComponent<AudioSource> ();
		public void SetActive (bool value) { activeSelf = value; }
		public static GameObject Find (string name) => scene.Find (o => o.activeSelf && o.name == name);
		public T GetComponent<T> () where T : Component => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			Send (component, "Awake", null);
			return component;
		}
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) Send (component, methodName, value);
		}
		static void Send (Component component, string methodName, object value) {
			var method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			method?.Invoke (component, method.GetParameters ().Length > 0 ? new[] { value } : null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Collider collider => GetComponent<Collider> ();
		public AudioSource audio => GetComponent<AudioSource> ();
		public Rigidbody rigidbody => GetComponent<Rigidbody> ();
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position, localScale = new Vector3 (1, 1, 1);
		public Quaternion rotation;
		public Vector3 forward => rotation * new Vector3 (0, 0, 1);
		/// <summary>
		/// Only y is used, turning about the up axis; Unity rotates by all three angles.
		/// </summary>
		public void Rotate (float x, float y, float z) { rotation.angle += y; }
	}

	public class Collider : Component {
		public Bounds bounds => new Bounds { center = transform.position, size = transform.localScale };
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		/// <summary>
		/// Velocity changes at once by force times 0.02, as if mass were one and the step 0.02
		/// seconds; Unity applies forces during the physics step and divides by mass.
		/// </summary>
		public void AddForce (Vector3 force) { velocity += force * 0.02f; }
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		/// <summary>
		/// Prints the object and clip name instead of playing sound.
		/// </summary>
		public void PlayOneShot (AudioClip clip) { Console.WriteLine ($"{gameObject.name} plays {clip.name}"); }
	}

	public static class Physics {
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (var o in GameObject.scene)
				if (o.activeSelf && o.GetComponent<Collider> () is Collider c && c.bounds.IntersectRay (new Ray (origin, direction), out float d) && d < hitInfo.distance)
					hitInfo = new RaycastHit { point = origin + direction * d, distance = d };
			return hitInfo.distance < float.MaxValue;
		}
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
		public static void DrawLine (Vector3 start, Vector3 end) { }
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform;
		public static event Action quitting;
		/// <summary>
		/// Only raises quitting; Unity also shuts down a built player.
		/// </summary>
		public static void Quit () { quitting?.Invoke (); }
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode keyUp;
		public static bool GetKeyUp (KeyCode key) => key == keyUp;
	}

	public class RequireComponent : Attribute {
		/// <summary>
		/// The type is ignored; Unity adds the required component when the script is added.
		/// </summary>
		public RequireComponent (Type requiredComponent) { }
	}
}
