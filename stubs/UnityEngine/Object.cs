// Stand-in for UnityEngine.Object of the game engine: the base of the engine's objects, with the
// copy (Instantiate) and the removal (Destroy) of scene objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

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
