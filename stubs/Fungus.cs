// Stand-in for Fungus, the narrative asset: commands run in order in a block.
using System;
using UnityEngine;

namespace Fungus
{
	public class Command : MonoBehaviour
	{
		public Command() { }

		public Command(IntPtr pointer) : base(pointer) { }

		public virtual void OnEnter() { }

		public virtual string GetSummary() => "";

		public virtual void Continue() { }
	}
}
