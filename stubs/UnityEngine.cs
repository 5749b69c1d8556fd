// Stand-in for the Unity engine: MonoBehaviour, the base of scripts on both sides of the interop.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine
{
	public class MonoBehaviour : Il2CppObjectBase
	{
		public MonoBehaviour() { }

		public MonoBehaviour(IntPtr pointer) : base(pointer) { }
	}
}
