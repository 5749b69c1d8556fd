/*
 * Fungus command that sends a fresh trigger message on entry. If waitTransition is set, it holds
 * its block until a transition consumes that exact message, then continues.
 */
using Cysharp.Threading.Tasks;
using Fungus;

namespace ST.StateManagement.Domain
{
	/// <summary>
	/// TriggerMessageを送り、必要ならそれが遷移に使われるまで次のCommandへ進まないFungusのCommand
	/// </summary>
	public class SendTriggerMessage : Command
	{
		/// <summary>
		/// 送るTriggerMessageの文字列
		/// </summary>
		public string triggerMessage;

		/// <summary>
		/// 送ったTriggerMessageが遷移に使われるまで待つかどうか
		/// </summary>
		public bool waitTransition;

		/// <summary>
		/// 送ったTriggerMessage
		/// </summary>
		public TriggerMessage _triggerMessage;

		/// <summary>
		/// TriggerMessageの送り先
		/// </summary>
		public ITriggerMessageReceiver _triggerMessageReceiver;

		public override async void OnEnter()
		{
			// A new object on each entry, so the wait tracks this send and not older messages with
			// the same text.
			_triggerMessage = new TriggerMessage { Message = triggerMessage };
			_triggerMessageReceiver.SendTriggerMessage(_triggerMessage);
			if (waitTransition)
			{
				await WaitTransition();
			}
			Continue();
		}

		/// <summary>
		/// 送ったTriggerMessageが使用済みになるまで待つ
		/// </summary>
		private async UniTask WaitTransition()
		{
			// This is checked each frame, so if nothing consumes the message, Continue is never
			// reached.
			await UniTask.WaitUntil(() => _triggerMessage.IsUsed);
		}

		public override string GetSummary()
		{
			return triggerMessage;
		}
	}
}
