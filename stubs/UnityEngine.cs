// Stand-in for the Unity engine: only what the scripts call; no frames, nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Transform parent;

		public Transform Find(string name)
		{
			return GameObject.all.Find(g => g.transform.parent == this && g.name == name)?.transform;
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			// Runs the whole routine at once and ignores any yielded wait, unlike Unity, which
			// steps a coroutine across frames.
			while (routine.MoveNext()) { }
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		private List<Component> components = new List<Component>();
		public string name;
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name, Transform parent = null)
		{
			this.name = name;
			transform = new Transform { gameObject = this, parent = parent };
			all.Add(this);
		}

		public static GameObject Find(string name)
		{
			return all.Find(g => g.activeSelf && g.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			// Unlike Unity, which runs Start later, before the object's first update, this stub
			// calls Start right after Awake inside AddComponent, and it finds only non-public
			// methods.
			foreach (var step in new[] { "Awake", "Start" })
				typeof(T).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public record Scene(string name);

	public static class SceneManager
	{
		private static Scene active;

		public static Scene GetActiveScene()
		{
			return active;
		}

		public static Scene GetSceneByName(string name)
		{
			return new Scene(name);
		}

		public static void LoadScene(string name)
		{
			active = new Scene(name);
		}
	}
}
