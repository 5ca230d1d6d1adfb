using System;
using System.Collections;
using System.Collections.Generic;

namespace Solleren.IteratorTasks
{
	/// <summary>
	/// Work done by a coroutine, which a runner steps once a frame, ending with a result or an
	/// error.
	/// </summary>
	public class Task<T>
	{
		readonly IEnumerator routine;

		readonly List<Action<Task<T>>> completed = new List<Action<Task<T>>>();

		public bool IsCompleted { get; private set; }

		public T Result { get; private set; }

		public Exception Error { get; private set; }

		/// <summary>
		/// start makes the coroutine, given the callbacks that end the task with a result or an
		/// error.
		/// </summary>
		public Task(Func<Action<T>, Action<Exception>, IEnumerator> start)
		{
			routine = start(result => Complete(result, null), error => Complete(default(T), error));
		}

		/// <summary>
		/// Calls back when the task has ended, at once if it has.
		/// </summary>
		public Task<T> OnComplete(Action<Task<T>> callback)
		{
			if (IsCompleted)
			{
				callback(this);
			}
			else
			{
				completed.Add(callback);
			}
			return this;
		}

		/// <summary>
		/// The coroutine to step; an exception thrown in it ends the task with that error.
		/// </summary>
		public IEnumerator Run()
		{
			while (true)
			{
				try
				{
					if (!routine.MoveNext()) break;
				}
				catch (Exception e)
				{
					Complete(default(T), e);
					yield break;
				}
				yield return routine.Current;
			}
		}

		void Complete(T result, Exception error)
		{
			Result = result;
			Error = error;
			IsCompleted = true;
			foreach (var callback in completed)
			{
				callback(this);
			}
			completed.Clear();
		}
	}
}
