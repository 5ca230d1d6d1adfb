// Stand-in for the game engine's Java bridge (AndroidJavaClass, AndroidJavaObject): a Java class
// name is looked up as the .NET type of the same full name among the loaded assemblies, and a call
// goes by method name, through reflection, to the object that stands for the Java object. A missing
// class, field or method throws AndroidJavaException, as on a device.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class AndroidJavaException : Exception
	{
		public AndroidJavaException(string message) : base(message)
		{
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		readonly object target;

		internal AndroidJavaObject(object target)
		{
			this.target = target;
		}

		public void Call(string methodName, params object[] args)
		{
			Invoke(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return (T)Invoke(methodName, args);
		}

		object Invoke(string methodName, object[] args)
		{
			var method = target.GetType().GetMethods()
				.Where(m => m.Name == methodName && Fits(m.GetParameters(), args))
				.FirstOrDefault();
			if (method == null)
			{
				throw new AndroidJavaException("java.lang.NoSuchMethodError: no method " + methodName + " with " + args.Length + " arguments");
			}
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw new AndroidJavaException(e.InnerException.ToString());
			}
		}

		static bool Fits(ParameterInfo[] parameters, object[] args)
		{
			if (parameters.Length != args.Length) return false;
			for (var i = 0; i < args.Length; i++)
			{
				if (args[i] != null && !parameters[i].ParameterType.IsInstanceOfType(args[i])) return false;
			}
			return true;
		}

		public void Dispose()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly Type type;

		public AndroidJavaClass(string className) : base(null)
		{
			type = AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType(className))
				.FirstOrDefault(t => t != null);
			if (type == null)
			{
				throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
			}
		}

		/// <summary>
		/// The static field's value; an object is handed back wrapped as a Java object.
		/// </summary>
		public T GetStatic<T>(string fieldName)
		{
			var field = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
			{
				throw new AndroidJavaException("java.lang.NoSuchFieldError: " + fieldName);
			}
			var value = field.GetValue(null);
			if (typeof(T) == typeof(AndroidJavaObject))
			{
				return (T)(object)(value == null ? null : new AndroidJavaObject(value));
			}
			return (T)value;
		}
	}
}
