/*
 * Checks that a plain sender, a SendTriggerMessage block command and a CustomTriggerTransition
 * state behaviour all pass trigger messages through one shared TriggerMessageStore. Each of them
 * reaches the store through a wrapper built from the store's Pointer. xUnit builds a new instance
 * for each test, so every test starts with an empty store. Results are read by consuming matching
 * messages from the store, and frames are advanced with PlayerLoop.RunFrame.
 */
using System;
using Arbor;
using Fungus;
using MELRERO.StateManagement.Domain;
using UnityEngine;
using Xunit;

namespace Tests;

public class HostTests
{
	/// <summary>
	/// Matches a message by its exact text, for passing to ConsumeTriggerMessage.
	/// </summary>
	static Predicate<TriggerMessage> Text(string text) => x => x.Message == text;

	readonly TriggerMessageStore _store = new();

	[Fact]
	public void TriggerMessageSender_SendsANewMessageWithItsText()
	{
		var sender = new TriggerMessageSender { _triggerMessageReceiver = new ITriggerMessageReceiver(_store.Pointer) };

		sender.SendTriggerMessage("Wave");

		// Consuming returns true only when an unused message with this text was stored, so this
		// proves the send reached the store.
		Assert.True(_store.ConsumeTriggerMessage(Text("Wave")));
	}

	(Block, SendTriggerMessage, SendTriggerMessage) StartBlock(bool waitTransition)
	{
		var block = new Block();
		// Only the first command can wait; the second, "Close", never waits and finishes in the
		// frame it runs.
		var first = new SendTriggerMessage { triggerMessage = "Open", waitTransition = waitTransition, _triggerMessageReceiver = new ITriggerMessageReceiver(_store.Pointer) };
		var second = new SendTriggerMessage { triggerMessage = "Close", _triggerMessageReceiver = new ITriggerMessageReceiver(_store.Pointer) };
		block.AddCommand(first);
		block.AddCommand(second);
		block.StartExecution();
		return (block, first, second);
	}

	[Fact]
	public void SendTriggerMessage_WaitingHoldsTheBlockUntilItsMessageIsConsumed()
	{
		var (block, first, second) = StartBlock(waitTransition: true);

		// Three frames pass with nobody consuming "Open", and the block still stays on the first
		// command.
		for (var frame = 0; frame < 3; frame++) PlayerLoop.RunFrame();

		Assert.Equal("Open", first.GetSummary());
		Assert.Same(first, block.ActiveCommand);
		// The test consumes the message itself, and the next frame moves the block on to the
		// second command.
		Assert.True(_store.ConsumeTriggerMessage(Text("Open")));
		PlayerLoop.RunFrame();
		Assert.Same(second, block.ActiveCommand);
		// One more frame runs "Close" without waiting and ends the block, leaving its message in
		// the store.
		PlayerLoop.RunFrame();
		Assert.False(block.IsExecuting());
		Assert.True(_store.ConsumeTriggerMessage(Text("Close")));
	}

	[Fact]
	public void SendTriggerMessage_NotWaitingGoesOnAtOnce()
	{
		var (block, first, second) = StartBlock(waitTransition: false);

		PlayerLoop.RunFrame();

		Assert.Same(second, block.ActiveCommand);
		// When not waiting, the block moves on while the first message is still unused.
		Assert.False(first._triggerMessage.IsUsed);
	}

	[Fact]
	public void SendTriggerMessage_WithoutAReceiverFailsInItsFrame()
	{
		var block = new Block();
		block.AddCommand(new SendTriggerMessage { triggerMessage = "Open" });
		block.StartExecution();

		// With no receiver set, StartExecution succeeds and the error only appears when a frame
		// runs the command.
		Assert.Throws<NullReferenceException>(() => PlayerLoop.RunFrame());
	}

	(ArborFSM, State, State, CustomTriggerTransition) AwakeTransition()
	{
		var fsm = new ArborFSM();
		var closed = fsm.CreateState("Closed");
		var opened = fsm.CreateState("Opened");
		var transition = new CustomTriggerTransition
		{
			triggerMessage = "Open",
			stateLink = new StateLink { state = opened },
			_triggerMessageStore = new ITriggerMessageStore(_store.Pointer),
		};
		closed.AddBehaviour(transition);
		// Awake is called after the behaviour is added; without it, a send does not set
		// _isTriggered.
		transition.Awake();
		return (fsm, closed, opened, transition);
	}

	[Fact]
	public void CustomTriggerTransition_ConsumesItsTriggerAndTransitions()
	{
		var (fsm, _, opened, transition) = AwakeTransition();
		var message = new TriggerMessage { Message = "Open" };

		_store.SendTriggerMessage(message);

		// The flag is set during the send, before any frame runs; the state change and the used
		// mark only come with the next frame.
		Assert.True(transition._isTriggered);
		PlayerLoop.RunFrame();
		Assert.Same(opened, fsm.currentState);
		Assert.True(message.IsUsed);
	}

	[Fact]
	public void CustomTriggerTransition_IgnoresAnotherText()
	{
		var (fsm, closed, _, transition) = AwakeTransition();

		_store.SendTriggerMessage(new TriggerMessage { Message = "Wave" });
		PlayerLoop.RunFrame();

		// A message with other text leaves the flag clear and stays in the store unconsumed.
		Assert.False(transition._isTriggered);
		Assert.Same(closed, fsm.currentState);
		Assert.True(_store.ConsumeTriggerMessage(Text("Wave")));
	}
}
