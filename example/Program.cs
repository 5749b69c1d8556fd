// The start: does the host's part (what Unity, Arbor and Fungus do) and runs each job through the
// wrappers in src/.
using System;
using Arbor;
using Fungus;
using MELRERO.StateManagement.Domain;
using MELRERO.Times.Components;
using UnityEngine;

// The demos transition on the first text; the second is sent but never matched or waited on.
var first = args.Length > 0 ? args[0] : "Open";
var second = args.Length > 1 ? args[1] : "Close";

Console.WriteLine("== Trigger message store ==");
var store = new TriggerMessageStore();
// Wraps the same store by its pointer, so both sends below land in one store and reach the
// subscriber.
var receiver = new ITriggerMessageReceiver(store.Pointer);
store.OnReceivedTrigger.Subscribe(message => Console.WriteLine($"received: {message.Message}"));
var firstMessage = new TriggerMessage { Message = first };
store.SendTriggerMessage(firstMessage);
receiver.SendTriggerMessage(new TriggerMessage { Message = second });
// Consumes first through another view of the same store, then shows that the very object sent
// above was marked used.
var consumed = new ITriggerMessageStore(store.Pointer).ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == first));
Console.WriteLine($"consume \"{first}\": {consumed}, IsUsed: {firstMessage.IsUsed}");
// The message is already used, so this gives False; text never sent also gives False.
Console.WriteLine($"consume \"{first}\" again: {store.ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == first))}");
Console.WriteLine($"consume \"Never sent\": {store.ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == "Never sent"))}");

Console.WriteLine();
Console.WriteLine("== Arbor FSM, Fungus block and sender ==");
var hostStore = new TriggerMessageStore();
var fsm = new ArborFSM();
// The first state made is the start state, so the FSM begins in Closed.
var closed = fsm.CreateState("Closed");
var opened = fsm.CreateState("Opened");
var transition = new CustomTriggerTransition
{
	triggerMessage = first,
	stateLink = new StateLink { state = opened },
	_triggerMessageStore = new ITriggerMessageStore(hostStore.Pointer),
};
closed.AddBehaviour(transition);
var block = new Block();
var waiting = new SendTriggerMessage { triggerMessage = first, waitTransition = true, _triggerMessageReceiver = new ITriggerMessageReceiver(hostStore.Pointer) };
var next = new SendTriggerMessage { triggerMessage = second, waitTransition = false, _triggerMessageReceiver = new ITriggerMessageReceiver(hostStore.Pointer) };
block.AddCommand(waiting);
block.AddCommand(next);
var sender = new TriggerMessageSender { _triggerMessageReceiver = new ITriggerMessageReceiver(hostStore.Pointer) };
// The player loop calls only Update, so Awake runs here by hand, before any send, to subscribe.
transition.Awake();
Console.WriteLine($"summaries: {waiting.GetSummary()}, {next.GetSummary()}");

sender.SendTriggerMessage("Wave");
Console.WriteLine("sender sent \"Wave\"");
RunFrame(1);
// The block enters its first command on the next frame, not here.
block.StartExecution();
Console.WriteLine("block started");
// Frame 2 sends first and starts the wait. On frame 3 the FSM, updated before the block, consumes
// it and moves to Opened, and the wait ends. Frame 4 enters the second command.
for (var frame = 2; frame <= 4; frame++) RunFrame(frame);
// Only first has a transition, so Wave is still unused and this consume succeeds.
Console.WriteLine($"store received \"Wave\": {hostStore.ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == "Wave"))}");

Console.WriteLine();
Console.WriteLine("== Arbor FSM with TriggerTransitionWithAnimation ==");
var animationStore = new TriggerMessageStore();
// This is made before the FSM, so it advances first each frame: 0.125 on frame 1, 0.5 on frame 4,
// and 1.0 wraps to 0 on frame 8.
var timer = new NormalizedTimer { normalizedTimePerFrame = 0.125f };
var animated = new ArborFSM();
var idle = animated.CreateState("Idle");
var walk = animated.CreateState("Walk");
var withAnimation = new TriggerTransitionWithAnimation
{
	triggerMessage = first,
	stateLink = new StateLink { state = walk },
	normalizedTransitionTime = 0.5f,
	_animationClipClock = timer,
	_normalizedTimer = timer,
	_triggerMessageStore = new ITriggerMessageStore(animationStore.Pointer),
};
idle.AddBehaviour(withAnimation);
withAnimation.Awake();
for (var frame = 1; frame <= 10; frame++)
{
	// Sent between frames, so frame 3's update is the first that can react.
	if (frame == 3)
	{
		animationStore.SendTriggerMessage(new TriggerMessage { Message = first });
		Console.WriteLine($"sent \"{first}\" in the loop");
	}
	// Taken before the frame, since only the current state's behaviours update; once the FSM
	// leaves Idle, behaviour fields are not printed.
	var updated = animated.currentState == idle;
	PlayerLoop.RunFrame();
	var behaviour = updated ? $"loop end: {withAnimation._canTransition}, triggered: {withAnimation._isTriggered}, " : "";
	Console.WriteLine($"frame {frame}: normalized time {timer.NormalizedTime:0.000}, {behaviour}FSM in {animated.currentState.name}");
}

void RunFrame(int frame)
{
	PlayerLoop.RunFrame();
	// This is null until the waiting command is entered, so frame 1 prints not sent.
	var used = waiting._triggerMessage?.IsUsed.ToString() ?? "not sent";
	Console.WriteLine($"frame {frame}: FSM in {fsm.currentState.name}, block on {(block.IsExecuting() ? block.ActiveCommand.GetSummary() : "no command")}, \"{first}\" used: {used}");
}
