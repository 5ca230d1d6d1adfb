// Stand-in for UnityEngine.Object of the game engine: the base of the engine's objects, with the
// copy (Instantiate) and the removal (Destroy) of scene objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		/// <summary>
		/// A component's name is its game object's.
		/// </summary>
		public string name
		{
			get { return this is Component ? ((Component)this).gameObject.objectName : objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// A copy of a game object with its components and children; a field of a copied component
		/// that points into the original's hierarchy points into the copy's, as in the engine.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			var source = original as GameObject;
			if (source == null)
			{
				throw new NotSupportedException("Only game objects are copied");
			}
			var copies = new Dictionary<object, object>();
			var copy = source.Copy(copies);
			copy.name = source.name + "(Clone)";
			foreach (var component in copies.Values.OfType<Component>())
			{
				foreach (var field in component.SavedFields())
				{
					var value = field.GetValue(component);
					object mapped;
					if (value != null && copies.TryGetValue(value, out mapped)) field.SetValue(component, mapped);
				}
			}
			return copy;
		}

		/// <summary>
		/// Keeps a game object when another scene is loaded.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).keptOnLoad = true;
		}

		/// <summary>
		/// The shown game objects, or their components, of type T.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.Shown().SelectMany(g => g.GetComponents<Component>().Cast<Object>().Prepend(g)).OfType<T>().ToArray();
		}

		/// <summary>
		/// Takes a game object and its children out of the scene, calling each behaviour's
		/// OnDestroy.
		/// </summary>
		public static void Destroy(Object target)
		{
			var gameObject = target as GameObject;
			if (gameObject != null)
			{
				gameObject.Remove();
			}
		}
	}
}
