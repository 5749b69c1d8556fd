/*
 * Keeps every received message and publishes each one to subscribers. Consuming marks one unused
 * match as used, so no later consume returns it.
 */
using System;
using System.Collections.Generic;
using UniRx;

namespace ST.StateManagement.Domain
{
	/// <summary>
	/// 受け取ったTriggerMessageを保持して発行し、遷移条件として一度だけ使わせるストア
	/// </summary>
	public class TriggerMessageStore : ITriggerMessageStore, ITriggerMessageReceiver
	{
		/// <summary>
		/// 受け取ったTriggerMessage
		/// </summary>
		public List<TriggerMessage> _triggerMessages = new List<TriggerMessage>();

		/// <summary>
		/// TriggerMessageを受け取ったときに発行するSubject
		/// </summary>
		public Subject<TriggerMessage> _onReceivedTrigger = new Subject<TriggerMessage>();

		public IObservable<TriggerMessage> OnReceivedTrigger => _onReceivedTrigger;

		public bool ConsumeTriggerMessage(Predicate<TriggerMessage> predicate)
		{
			// Find returns the first match in arrival order, so of two unused equal messages the
			// older is consumed first.
			var triggerMessage = _triggerMessages.Find(x => !x.IsUsed && predicate(x));
			if (triggerMessage == null)
			{
				return false;
			}
			triggerMessage.IsUsed = true;
			return true;
		}

		public void SendTriggerMessage(TriggerMessage triggerMessage)
		{
			// Added before publishing, so a subscriber can already consume it during OnNext.
			_triggerMessages.Add(triggerMessage);
			_onReceivedTrigger.OnNext(triggerMessage);
		}
	}
}
