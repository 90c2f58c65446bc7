// A plain stand-in for the Unity engine: its objects, components and loop, printing what a player would notice.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

	/// <summary>
	/// The scene and the engine's loop: Start once per script before its first Update, then Update,
	/// then the Destroy calls of the frame take effect. A script's exception is printed and the loop goes on.
	/// </summary>
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<GameObject> destroyed = new List<GameObject>();

		/// <summary>Unloads the current scene, as loading another one does.</summary>
		public static void Clear() {
			objects.Clear();
			behaviours.Clear();
			destroyed.Clear();
		}

		public static void Frame() {
			List<MonoBehaviour> live = behaviours.Where(b => b.gameObject.activeInHierarchy).ToList();
			foreach (MonoBehaviour b in live.Where(b => !b.started)) {
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in live) Call(b, "Update");
			foreach (GameObject go in destroyed) Remove(go);
			destroyed.Clear();
		}

		static void Call(MonoBehaviour b, string name) {
			MethodInfo method = b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try {
				if (method?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null) is IEnumerator routine) b.StartCoroutine(routine);
			}
			catch (Exception e) {
				Debug.LogException(e);
			}
		}

		static void Remove(GameObject go) {
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			go.transform.parent = null;
			objects.Remove(go);
			behaviours.RemoveAll(b => b.gameObject == go);
		}
	}

	public class Object {
		/// <summary>Destroys a GameObject at the end of the frame.</summary>
		public static void Destroy(Object obj) {
			Engine.destroyed.Add((GameObject)obj);
		}

		public static T FindObjectOfType<T>() where T : Component {
			return Engine.objects.Where(go => go.activeInHierarchy).Select(go => go.GetComponent<T>()).FirstOrDefault(c => c != null);
		}
	}

	public class GameObject : Object {
		public string name;
		public Transform transform { get; private set; }
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name = "New Game Object") {
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value) {
			active = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}

		/// <summary>A Transform added replaces the object's transform, as a RectTransform does in Unity.</summary>
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			if (component is Transform t) {
				components.Remove(transform);
				transform = t;
			}
			components.Add(component);
			if (component is MonoBehaviour b) Engine.behaviours.Add(b);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>The first active object with that name, or null.</summary>
		public static GameObject Find(string name) {
			return Engine.objects.Find(go => go.name == name && go.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get => parentTransform;
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index) {
			return children[index];
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		/// <summary>Runs the coroutine at once: a yielded WWW has finished, a yielded WaitForSeconds waits its time.</summary>
		public void StartCoroutine(IEnumerator routine) {
			try {
				while (routine.MoveNext()) {
					if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
			catch (Exception e) {
				Debug.LogException(e);
			}
		}

		public static void print(object message) {
			Debug.Log(message);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		public static void LogException(Exception exception) {
			Console.WriteLine("Error: " + exception.GetType().Name + ": " + exception.Message);
		}
	}
}
