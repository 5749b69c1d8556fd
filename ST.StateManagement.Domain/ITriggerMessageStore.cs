using System;

namespace ST.StateManagement.Domain
{
	/// <summary>
	/// 受け取ったTriggerMessageを保持し、遷移条件として使わせるストア
	/// </summary>
	public interface ITriggerMessageStore
	{
		/// <summary>
		/// TriggerMessageを受け取るたびに発行される
		/// </summary>
		IObservable<TriggerMessage> OnReceivedTrigger { get; }

		/// <summary>
		/// 条件に合う未使用のTriggerMessageを使用済みにする。見つかればtrue
		/// </summary>
		bool ConsumeTriggerMessage(Predicate<TriggerMessage> predicate);
	}
}
