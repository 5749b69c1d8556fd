// Stand-in for Arbor, the state machine asset: an FSM of states holding behaviours, that calls
// OnStateUpdate on the current state's behaviours once a frame.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Arbor
{
	public class ArborFSM : MonoBehaviour
	{
		/// <summary>The first state made is the start state.</summary>
		public State currentState { get; internal set; }

		public State CreateState(string name)
		{
			var state = new State(this, name);
			currentState ??= state;
			return state;
		}

		void Update()
		{
			var state = currentState;
			foreach (var behaviour in state?.behaviours.ToArray() ?? Array.Empty<StateBehaviour>())
			{
				if (currentState != state) break;
				behaviour.OnStateUpdate();
			}
		}
	}

	public class State
	{
		public readonly ArborFSM stateMachine;

		public readonly string name;

		internal readonly List<StateBehaviour> behaviours = new();

		internal State(ArborFSM stateMachine, string name)
		{
			this.stateMachine = stateMachine;
			this.name = name;
		}

		/// <summary>A wrapper and its native behaviour share one pointer, so either finds this state.</summary>
		public void AddBehaviour(StateBehaviour behaviour)
		{
			behaviours.Add(behaviour);
			StateBehaviour.s_States[IL2CPP.Il2CppObjectBaseToPtr(behaviour)] = this;
		}
	}

	public class StateLink : Il2CppObjectBase
	{
		public State state;

		public StateLink() { }

		public StateLink(IntPtr pointer) : base(pointer) => state = ((StateLink)IL2CPP.ObjectAt(pointer)).state;
	}

	public class StateBehaviour : MonoBehaviour
	{
		internal static readonly Dictionary<IntPtr, State> s_States = new();

		public StateBehaviour() { }

		public StateBehaviour(IntPtr pointer) : base(pointer) { }

		public virtual void OnStateUpdate() { }

		/// <summary>Moves this behaviour's state machine to the link's state.</summary>
		public void Transition(StateLink nextStateLink) => s_States[IL2CPP.Il2CppObjectBaseToPtr(this)].stateMachine.currentState = nextStateLink.state;
	}
}
