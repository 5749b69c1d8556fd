// Stand-in for the Unity engine: MonoBehaviour, the base of scripts on both sides of the interop, and
// a player loop in which one call runs one frame. One thread, no clocks.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
	public class MonoBehaviour : Il2CppObjectBase
	{
		internal static readonly List<MonoBehaviour> s_Behaviours = new();

		/// <summary>A script the engine runs: its Update is called once a frame.</summary>
		public MonoBehaviour() => s_Behaviours.Add(this);

		/// <summary>A wrapper's view of a native script; the engine runs the native one.</summary>
		public MonoBehaviour(IntPtr pointer) : base(pointer) { }
	}

	public static class PlayerLoop
	{
		/// <summary>Unity's main-thread context: what async code posts to it, such as an async void method's exception, runs in the frame.</summary>
		sealed class MainThreadContext : SynchronizationContext
		{
			internal readonly Queue<(SendOrPostCallback Callback, object State)> Posted = new();

			public override void Post(SendOrPostCallback d, object state) => Posted.Enqueue((d, state));
		}

		static readonly MainThreadContext s_Context = new();

		/// <summary>Runs one frame: every script's Update in the order the scripts were made (Arbor's state machines among them), then UniTask's waits, then the work posted to the main thread.</summary>
		public static void RunFrame()
		{
			SynchronizationContext.SetSynchronizationContext(s_Context);
			IL2CPP.ExchangeAll();
			foreach (var behaviour in MonoBehaviour.s_Behaviours.ToArray())
			{
				behaviour.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			UniTask.RunWaits();
			while (s_Context.Posted.TryDequeue(out var posted)) posted.Callback(posted.State);
			IL2CPP.ExchangeAll();
		}
	}
}
