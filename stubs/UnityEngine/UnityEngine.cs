// A plain stand-in for the Unity engine, not the engine: it holds only the members that the game's
// scripts, the example and the tests call, named as Unity names them. Nothing is rendered, played or
// simulated; the host (the example or a test) does the engine's part through GameObject.SendMessage.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		bool destroyed;

		public static void Destroy (Object obj) {
			if (obj) {
				// Destruction takes effect at once here; Unity destroys the object after the
				// current frame's update.
				obj.destroyed = true;
			}
		}

		// A destroyed object counts as null, as in Unity.
		public static implicit operator bool (Object obj) {
			return !ReferenceEquals (obj, null) && !obj.destroyed;
		}

		public static bool operator == (Object a, Object b) {
			return ReferenceEquals (a ? a : null, b ? b : null);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return base.Equals (other);
		}

		public override int GetHashCode () {
			return base.GetHashCode ();
		}
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component> ();

		public string tag;
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }
		public Animation animation { get { return GetComponent<Animation> (); } }

		public GameObject () {
			transform = AddComponent<Transform> ();
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the method of that name, public or not, on each component; an inactive or destroyed object receives nothing.
		public void SendMessage (string methodName, object value = null) {
			if (!this || !activeSelf) {
				return;
			}
			foreach (Component component in components.ToArray ()) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) {
					object[] arguments = method.GetParameters ().Length == 0 ? null : new[] { value };
					method.Invoke (component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public string tag { get { return gameObject.tag; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer> (); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource> (); } }
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Collider : Component {
	}

	public class CharacterController : Collider {
		public bool isGrounded;
		public Vector3 velocity;
	}

	public class ControllerColliderHit {
		public GameObject gameObject;
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion localRotation;
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class Material : Object {
		public Color color;
	}

	public record struct Color (float r, float g, float b, float a) {
		public static Color gray { get { return new Color (0.5f, 0.5f, 0.5f, 1f); } }
		public static Color white { get { return new Color (1f, 1f, 1f, 1f); } }
		public static Color red { get { return new Color (1f, 0f, 0f, 1f); } }
	}

	public record struct Vector3 (float x, float y, float z) {
		public float magnitude { get { return (float)System.Math.Sqrt (x * x + y * y + z * z); } }
	}

	public record struct Quaternion (float x, float y, float z, float w);

	public class AudioClip : Object {
	}

	public class Texture : Object {
	}

	public class AudioSource : Behaviour {
		// True once played; the host sets it false when the clip has ended.
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}

		public void PlayOneShot (AudioClip clip) {
			isPlaying = true;
		}
	}

	public class Animation : Behaviour {
		string playing;

		public void Play (string animation) {
			// Any name counts as playing here; Unity plays only a clip the component holds.
			playing = animation;
		}

		public bool IsPlaying (string name) {
			return playing == name;
		}
	}

	// Scenes are not part of the project: loading one records its build index.
	public static class Application {
		public static int loadedLevel { get; private set; }

		public static void LoadLevel (int index) {
			// The index changes at once here; Unity finishes loading the scene in the next frame.
			loadedLevel = index;
		}
	}

	public static class RenderSettings {
		public static float fogDensity;
	}

	// The host sets time and deltaTime each frame.
	public static class Time {
		public static float time;
		public static float deltaTime;
	}
}
