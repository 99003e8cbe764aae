// Stand-in for the Unity engine: the members called here; it keeps state, draws and plays nothing.
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public bool enabled = true;
		public T GetComponent<T> () where T : MonoBehaviour => gameObject.GetComponent<T>();
	}

	public class GameObject {
		static List<GameObject> all = new();
		List<MonoBehaviour> components = new();
		public string name;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find (string name) => all.FindLast(o => o.name == name && o.activeSelf);

		public void SetActive (bool value) => activeSelf = value;

		/// <summary>
		/// Unlike Unity, adding a component calls no Awake or Start, so callers send Start
		/// themselves.
		/// </summary>
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : MonoBehaviour => (T)components.Find(c => c is T);

		/// <summary>
		/// When no component has the method nothing happens, whereas Unity by default logs an
		/// error.
		/// </summary>
		public void SendMessage (string method) {
			foreach (MonoBehaviour c in components) {
				c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
			}
		}
	}

	public class Animator : MonoBehaviour {
		public Dictionary<string, float> floats = new();

		public void SetFloat (string name, float value, float dampTime, float deltaTime) {
			float now = floats.GetValueOrDefault(name);
			floats[name] = dampTime == 0 ? value : now + (value - now) * Math.Min(1, deltaTime / dampTime);
		}
	}

	public class AudioSource : MonoBehaviour {
		public bool isPlaying;
		public void Play () => isPlaying = true;
		public void Pause () => isPlaying = false;
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt (string key) => ints.GetValueOrDefault(key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static KeyCode? keyDown;
		public static bool GetKeyDown (KeyCode key) => keyDown == key;
	}

	public static class Time {
		/// <summary>
		/// Fixed, unlike Unity, where it changes every frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine(message);
	}

	public static class Application {
		public static void LoadLevel (int index) => Debug.Log("scene " + index + " loaded");
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager { }
}

namespace UnityEngine.UI {
	public class Button : MonoBehaviour { }
}
