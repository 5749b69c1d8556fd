// Stand-in for Arbor, the state machine asset: behaviours on states, and links between states.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using UnityEngine;

namespace Arbor
{
	public class StateLink : Il2CppObjectBase
	{
		public StateLink() { }

		public StateLink(IntPtr pointer) : base(pointer) { }
	}

	public class StateBehaviour : MonoBehaviour
	{
		public StateBehaviour() { }

		public StateBehaviour(IntPtr pointer) : base(pointer) { }

		public virtual void OnStateUpdate() { }

		public void Transition(StateLink nextStateLink) { }
	}
}
