// Stand-in for the game engine's player loop: a host runs the frames. Each frame calls Start on the
// shown behaviours that have not started, steps each running coroutine once, then hands over the
// messages that the plug-in sent since the last frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		static readonly List<MonoBehaviour> started = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Queue<Action> messages = new Queue<Action>();

		/// <summary>
		/// Runs one frame.
		/// </summary>
		public static void Frame()
		{
			foreach (var behaviour in GameObject.Shown().SelectMany(g => g.GetComponents<MonoBehaviour>()).Except(started).ToList())
			{
				started.Add(behaviour);
				behaviour.Call("Start");
			}
			foreach (var coroutine in coroutines.ToList())
			{
				if (!coroutine.Step()) coroutines.Remove(coroutine);
			}
			for (var count = messages.Count; count > 0; count--)
			{
				messages.Dequeue()();
			}
		}

		/// <summary>
		/// Runs frames until the condition holds, or throws after the given number of frames.
		/// </summary>
		public static void FramesUntil(Func<bool> condition, int maxFrames)
		{
			for (var frame = 0; !condition(); frame++)
			{
				if (frame == maxFrames) throw new TimeoutException("Not done after " + maxFrames + " frames");
				Frame();
				System.Threading.Thread.Sleep(1);
			}
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine(owner, routine);
			coroutines.Add(coroutine);
			return coroutine;
		}

		internal static void Post(Action message)
		{
			messages.Enqueue(message);
		}
	}

	/// <summary>
	/// A running coroutine; a yielded IEnumerator runs to its end before the outer one goes on, and
	/// the coroutine ends with its owner's object.
	/// </summary>
	public class Coroutine
	{
		readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		internal bool Step()
		{
			while (stack.Count > 0 && GameObject.InScene(owner.gameObject))
			{
				var top = stack.Peek();
				if (!top.MoveNext())
				{
					stack.Pop();
					continue;
				}
				var inner = top.Current as IEnumerator;
				if (inner == null) return true;
				stack.Push(inner);
			}
			return false;
		}
	}
}
