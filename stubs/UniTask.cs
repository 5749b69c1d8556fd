// Stand-in for Cysharp's UniTask: async UniTask methods, and UniTask.WaitUntil, whose conditions the
// Unity stand-in checks once a frame.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks
{
	[AsyncMethodBuilder(typeof(AsyncUniTaskMethodBuilder))]
	public readonly struct UniTask
	{
		static readonly List<(Func<bool> Predicate, Promise Promise)> s_Waits = new();

		/// <summary>Null when the task completed at once.</summary>
		internal readonly Promise promise;

		internal UniTask(Promise promise) => this.promise = promise;

		/// <summary>Copies the boxed task at <paramref name="pointer"/>.</summary>
		public UniTask(IntPtr pointer) => this = (UniTask)IL2CPP.ObjectAt(pointer);

		public Awaiter GetAwaiter() => new Awaiter(this);

		public static UniTask WaitUntil(Func<bool> predicate)
		{
			var promise = new Promise();
			s_Waits.Add((predicate, promise));
			return new UniTask(promise);
		}

		/// <summary>Checks every waiting condition once, and completes those that hold.</summary>
		internal static void RunWaits()
		{
			foreach (var wait in s_Waits.ToArray())
			{
				if (!wait.Predicate()) continue;
				s_Waits.Remove(wait);
				wait.Promise.SetResult();
			}
		}

		public readonly struct Awaiter : ICriticalNotifyCompletion
		{
			readonly UniTask task;

			public Awaiter(UniTask task) => this.task = task;

			/// <summary>Copies the boxed awaiter at <paramref name="pointer"/>.</summary>
			public Awaiter(IntPtr pointer) => this = (Awaiter)IL2CPP.ObjectAt(pointer);

			public bool IsCompleted => task.promise == null || task.promise.IsCompleted;

			public void GetResult() => task.promise?.Exception?.Throw();

			public void OnCompleted(Action continuation) => task.promise.Continuation += continuation;

			public void UnsafeOnCompleted(Action continuation) => OnCompleted(continuation);
		}
	}

	sealed class Promise
	{
		public bool IsCompleted;
		public ExceptionDispatchInfo Exception;
		public Action Continuation;

		public void SetResult()
		{
			IsCompleted = true;
			Continuation?.Invoke();
		}
	}
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
	public struct AsyncUniTaskMethodBuilder
	{
		Promise promise;

		/// <summary>Copies the boxed builder at <paramref name="pointer"/>.</summary>
		public AsyncUniTaskMethodBuilder(IntPtr pointer) => this = (AsyncUniTaskMethodBuilder)IL2CPP.ObjectAt(pointer);

		public static AsyncUniTaskMethodBuilder Create() => default;

		public UniTask Task => new UniTask(promise);

		public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine => stateMachine.MoveNext();

		public void SetStateMachine(IAsyncStateMachine stateMachine) { }

		public void SetResult() => promise?.SetResult();

		public void SetException(Exception exception)
		{
			promise ??= new Promise();
			promise.Exception = ExceptionDispatchInfo.Capture(exception);
			promise.SetResult();
		}

		/// <summary>The promise is made before the state machine is boxed, so the box and <see cref="Task"/> share it.</summary>
		public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
			where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
		{
			promise ??= new Promise();
			awaiter.OnCompleted(((IAsyncStateMachine)stateMachine).MoveNext);
		}

		public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
			where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine => AwaitOnCompleted(ref awaiter, ref stateMachine);
	}
}
