// A plain stand-in for the Unity engine, one component an object, that runs these scripts and prints each change they make.
using System;
using System.Reflection;

namespace UnityEngine {

	public enum KeyCode { Escape }

	public struct Vector3 { public float x, y, z; }

	public struct Quaternion { public static Quaternion identity; }

	public class Transform { public Vector3 position; }

	public class Sprite { public string name; }

	public static class Input {

		public static KeyCode? held;

		public static bool GetKey(KeyCode key) {
			return held == key;
		}
	}

	public class GameObject {

		public string name;
		public bool active = true;
		public Transform transform = new Transform();

		public GameObject(string name) {
			this.name = name;
		}

		public void SetActive(bool value) {
			if (value != active)
				Console.WriteLine(name + (value ? " shown" : " hidden"));
			active = value;
		}
	}

	public class Component {

		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		/// <summary>
		/// Unlike Unity, which searches the components on the game object, this stub only casts the
		/// component itself, giving null when it is not a T.
		/// </summary>
		public T GetComponent<T>() where T : class {
			return this as T;
		}

		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			Console.WriteLine(original.name + " cloned at " + position.x + ", " + position.y + ", " + position.z);
			return new GameObject(original.name + "(Clone)") { transform = { position = position } };
		}
	}

	public class MonoBehaviour : Component { }
}

namespace UnityEngine.UI {

	public class Image : MonoBehaviour {

		/// <summary>
		/// Unlike Unity, this sprite can only be set, stores nothing and just prints the name.
		/// </summary>
		public Sprite sprite { set { Console.WriteLine("button shows " + value.name); } }
	}

	public class Button : Image { }
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static void LoadScene(int sceneBuildIndex) {
			Console.WriteLine("scene " + sceneBuildIndex + " loaded");
		}
	}
}
