// Stand-in for the game engine's scene objects (GameObject, Component, Transform, Behaviour,
// MonoBehaviour): objects with components and children, shown or hidden, found by name, and
// receiving messages by method name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		static readonly List<GameObject> scene = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		internal bool keptOnLoad;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			AddComponent<Transform>();
			scene.Add(this);
		}

		public bool activeSelf { get; private set; }

		/// <summary>
		/// Shown: active itself and under active parents.
		/// </summary>
		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// The first T on this object or, depth first, on its shown children; null when hidden.
		/// </summary>
		public T GetComponentInChildren<T>() where T : class
		{
			if (!activeInHierarchy) return null;
			return GetComponent<T>() ?? transform.children
				.Select(child => child.gameObject.GetComponentInChildren<T>())
				.FirstOrDefault(found => found != null);
		}

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (var child in transform.children) child.gameObject.SetActiveRecursively(state);
		}

		/// <summary>
		/// The shown object of that name in the scene, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		internal static IEnumerable<GameObject> Shown()
		{
			return scene.Where(g => g.activeInHierarchy);
		}

		internal static IEnumerable<GameObject> Roots()
		{
			return scene.Where(g => g.transform.parent == null);
		}

		/// <summary>
		/// Takes this object and its children out of the scene, to serve as a prefab: an asset that
		/// Instantiate copies into the scene.
		/// </summary>
		public GameObject ToPrefab()
		{
			scene.Remove(this);
			foreach (var child in transform.children) child.gameObject.ToPrefab();
			return this;
		}

		internal static bool InScene(GameObject gameObject)
		{
			return scene.Contains(gameObject);
		}

		/// <summary>
		/// Calls the method of that name, with the value, on every behaviour of this object that has
		/// it; with no receiver the engine logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			var received = false;
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { value.GetType() }, null);
				if (method == null) continue;
				method.Invoke(behaviour, new[] { value });
				received = true;
			}
			if (!received)
			{
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}

		internal GameObject Copy(Dictionary<object, object> copies)
		{
			var copy = new GameObject(name);
			copy.activeSelf = activeSelf;
			copies[this] = copy;
			copies[transform] = copy.transform;
			copy.transform.localPosition = transform.localPosition;
			foreach (var component in components.Skip(1))
			{
				copies[component] = copy.Attach(component.Clone());
			}
			foreach (var child in transform.children)
			{
				child.gameObject.Copy(copies).transform.parent = copy.transform;
			}
			return copy;
		}

		internal void Remove()
		{
			foreach (var child in transform.children.ToList()) child.gameObject.Remove();
			foreach (var behaviour in components.OfType<MonoBehaviour>())
			{
				behaviour.Call("OnDestroy");
			}
			scene.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : class
		{
			return gameObject.GetComponentInChildren<T>();
		}

		/// <summary>
		/// A new component of the same type that takes the saved fields; the others start anew, as
		/// in the engine.
		/// </summary>
		internal Component Clone()
		{
			var copy = (Component)Activator.CreateInstance(GetType());
			foreach (var field in SavedFields()) field.SetValue(copy, field.GetValue(this));
			return copy;
		}

		/// <summary>
		/// The fields that the engine saves: public ones and those marked SerializeField.
		/// </summary>
		internal IEnumerable<FieldInfo> SavedFields()
		{
			for (var type = GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsPublic || field.IsDefined(typeof(SerializeField))) yield return field;
				}
			}
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;

		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }

		/// <summary>
		/// Setting it moves the object under the new parent.
		/// </summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine one step a frame while this object stays in the scene.
		/// </summary>
		public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
		{
			return EngineLoop.Run(this, routine);
		}

		/// <summary>
		/// Calls the engine's message of that name (Start, OnDestroy) when the behaviour has it.
		/// </summary>
		internal void Call(string message)
		{
			var method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null) method.Invoke(this, null);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
