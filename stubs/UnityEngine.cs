// Stand-in for the Unity engine: what the menu scripts call.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public bool activeSelf = true;
		public readonly MonoBehaviour[] components;

		public GameObject (params MonoBehaviour[] components) {
			this.components = components;
			foreach (var component in components) component.gameObject = this;
		}

		public void SetActive (bool value) => activeSelf = value;

		public void SendMessage (string method) {
			// Only non-public instance methods are found, unlike Unity, which also calls public
			// ones.
			foreach (var component in components) component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;

		public T GetComponent<T> () => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public static class PlayerPrefs {
		public static int GetInt (string key) => File.Exists("PlayerPrefs." + key) ? int.Parse(File.ReadAllText("PlayerPrefs." + key)) : 0;
		public static void SetInt (string key, int value) => File.WriteAllText("PlayerPrefs." + key, value.ToString());
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine(message);
		public static void LogError (object message) => Log(message);
	}

	public enum KeyCode { Escape }

	public static class Input {
		/// <summary>
		/// Blocks for a console line, unlike Unity, which polls this frame's key state without
		/// waiting.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) => Console.ReadLine() == key.ToString();
	}

	public static class Application {
		public static void Quit () { Debug.Log("Quit"); Environment.Exit(0); }
	}

	public static class Social {
		public static GooglePlayGames.BasicApi.PlayGamesPlatform localUser;
	}

	namespace UI {
		public class Text : MonoBehaviour { public string text; }
	}

	namespace SceneManagement {
		public static class SceneManager { public static void LoadScene (string sceneName) => Debug.Log("Scene " + sceneName); }
	}
}
