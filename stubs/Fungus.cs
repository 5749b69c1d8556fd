// Stand-in for Fungus, the narrative asset: a block runs its commands in order. It enters its active
// command on its next frame, and Continue() makes the next command active.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Fungus
{
	public class Block : MonoBehaviour
	{
		static readonly Dictionary<IntPtr, Block> s_Blocks = new();

		readonly List<Command> _commands = new();

		int _activeIndex = -1;

		Command _entered;

		public Command ActiveCommand => _activeIndex < 0 ? null : _commands[_activeIndex];

		public bool IsExecuting() => _activeIndex >= 0;

		/// <summary>A wrapper and its native command share one pointer, so either finds this block.</summary>
		public void AddCommand(Command command)
		{
			_commands.Add(command);
			s_Blocks[IL2CPP.Il2CppObjectBaseToPtr(command)] = this;
		}

		public void StartExecution()
		{
			_activeIndex = _commands.Count > 0 ? 0 : -1;
			_entered = null;
		}

		void Update()
		{
			var command = ActiveCommand;
			if (command == null || command == _entered) return;
			_entered = command;
			command.OnEnter();
		}

		internal static void Continue(Command command)
		{
			var pointer = IL2CPP.Il2CppObjectBaseToPtr(command);
			var block = s_Blocks[pointer];
			var next = block._commands.FindIndex(c => IL2CPP.Il2CppObjectBaseToPtr(c) == pointer) + 1;
			block._activeIndex = next < block._commands.Count ? next : -1;
		}
	}

	public class Command : MonoBehaviour
	{
		public Command() { }

		public Command(IntPtr pointer) : base(pointer) { }

		public virtual void OnEnter() { }

		public virtual string GetSummary() => "";

		public virtual void Continue() => Block.Continue(this);
	}
}
