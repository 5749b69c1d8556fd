/*
 * Checks that TriggerTransitionWithAnimation changes state only when its trigger is pending and
 * the animation reaches a loop end. The destination state then starts at normalizedTransitionTime.
 * One timer serves as both the clip clock and the normalized timer.
 */
using Arbor;
using MELRERO.StateManagement.Domain;
using MELRERO.Times.Components;
using UnityEngine;
using Xunit;

namespace Tests;

public class TriggerTransitionWithAnimationTests
{
	readonly TriggerMessageStore _store = new();
	/// <summary>
	/// Moves 0.25 per frame, so four frames make one loop.
	/// </summary>
	readonly NormalizedTimer _timer = new() { normalizedTimePerFrame = 0.25f };
	readonly ArborFSM _fsm = new();
	readonly State _idle;
	readonly State _walk;

	public TriggerTransitionWithAnimationTests()
	{
		_idle = _fsm.CreateState("Idle");
		_walk = _fsm.CreateState("Walk");
		var transition = new TriggerTransitionWithAnimation
		{
			triggerMessage = "Walk",
			stateLink = new StateLink { state = _walk },
			normalizedTransitionTime = 0.5f,
			_animationClipClock = _timer,
			_normalizedTimer = _timer,
			_triggerMessageStore = new ITriggerMessageStore(_store.Pointer),
		};
		_idle.AddBehaviour(transition);
		transition.Awake();
	}

	static void RunFrames(int count)
	{
		for (var frame = 0; frame < count; frame++) PlayerLoop.RunFrame();
	}

	[Fact]
	public void TransitionsAtTheLoopEndAfterItsTrigger_AndTheDestinationPlaysFromTheTransitionTime()
	{
		RunFrames(1);
		var message = new TriggerMessage { Message = "Walk" };
		_store.SendTriggerMessage(message);

		// After these frames the timer reaches 1.0, the loop end. The trigger is pending, so the
		// state changes and the timer is reset to 0.5.
		RunFrames(3);

		Assert.Same(_walk, _fsm.currentState);
		Assert.True(message.IsUsed);
		Assert.Equal(0.5f, _timer.NormalizedTime);
	}

	[Fact]
	public void TriggerWithoutTheLoopEnd_DoesNotTransition()
	{
		RunFrames(1);
		_store.SendTriggerMessage(new TriggerMessage { Message = "Walk" });

		// Three frames in total bring the timer to 0.75, short of the loop end.
		RunFrames(2);

		Assert.Same(_idle, _fsm.currentState);
		Assert.Equal(0.75f, _timer.NormalizedTime);
	}

	[Fact]
	public void LoopEndWithoutTheTrigger_DoesNotTransition()
	{
		_store.SendTriggerMessage(new TriggerMessage { Message = "Run" });

		// Five frames run 1.25, which wraps to 0.25. The loop end is passed, but "Run" does not
		// match "Walk".
		RunFrames(5);

		Assert.Same(_idle, _fsm.currentState);
		Assert.Equal(0.25f, _timer.NormalizedTime);
	}
}
