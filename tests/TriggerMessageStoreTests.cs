/*
 * Checks the TriggerMessageStore directly. A send keeps the message and notifies an awake
 * transition, and a consume hands out a matching unused message only once, then marks it used. The
 * store is reached both as itself and through wrappers built from its Pointer.
 */
using System;
using Il2CppInterop.Runtime;
using MELRERO.StateManagement.Domain;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

public class TriggerMessageStoreTests
{
	static Predicate<TriggerMessage> Text(string text) => x => x.Message == text;

	[Fact]
	public void SendTriggerMessage_KeepsTheMessageAndPublishesIt()
	{
		var store = new TriggerMessageStore();
		var message = new TriggerMessage { Message = "Open" };
		var subscriber = new CustomTriggerTransition { triggerMessage = "Open", _triggerMessageStore = new ITriggerMessageStore(store.Pointer) };
		subscriber.Awake();

		// Sending through the receiver wrapper reaches the same store as sending on it directly.
		new ITriggerMessageReceiver(store.Pointer).SendTriggerMessage(message);

		Assert.True(subscriber._isTriggered);
		Assert.True(store.ConsumeTriggerMessage(Text("Open")));
		// The subscriber was only notified; the message is marked used by the consume in the test.
		Assert.True(message.IsUsed);
	}

	[Fact]
	public void ConsumeTriggerMessage_HandsOutAMatchingMessageOnce()
	{
		var store = new TriggerMessageStore();
		var open = new TriggerMessage { Message = "Open" };
		var close = new TriggerMessage { Message = "Close" };
		store.SendTriggerMessage(open);
		store.SendTriggerMessage(close);
		var storeInterface = new ITriggerMessageStore(store.Pointer);

		// With no match the result is false; "Close" is handed out once and then refused because
		// it is now used, while "Open" stays untouched.
		Assert.False(storeInterface.ConsumeTriggerMessage(Text("Never sent")));
		Assert.True(storeInterface.ConsumeTriggerMessage(Text("Close")));
		Assert.False(storeInterface.ConsumeTriggerMessage(Text("Close")));
		Assert.True(close.IsUsed);
		Assert.False(open.IsUsed);
	}

	[Fact]
	public void ConsumeTriggerMessage_SkipsAMessageMarkedUsedThroughTheWrapper()
	{
		var store = new TriggerMessageStore();
		var message = new TriggerMessage { Message = "Open" };
		store.SendTriggerMessage(message);

		// The store sees the used mark set through the managed object, so the message no longer
		// matches.
		message.IsUsed = true;

		Assert.False(store.ConsumeTriggerMessage(Text("Open")));
	}

	[Fact]
	public void NativeException_ComesBackAsIl2CppExceptionWithItsMessage()
	{
		var sender = new TriggerMessageSender();

		// A sender with no receiver fails natively with a NullReferenceException, which comes back
		// as an Il2CppException carrying the same message text.
		var exception = Assert.Throws<Il2CppException>(() => sender.SendTriggerMessage("Open"));

		Assert.Equal(new NullReferenceException().Message, exception.Message);
	}
}
