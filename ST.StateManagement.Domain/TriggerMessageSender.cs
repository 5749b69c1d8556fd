/*
 * Unity component that wraps a string in a new, unused trigger message and hands it to the
 * receiver, for callers that hold only text.
 */
using UnityEngine;

namespace ST.StateManagement.Domain
{
	/// <summary>
	/// 文字列からTriggerMessageを作って送るUnityのコンポーネント
	/// </summary>
	public class TriggerMessageSender : MonoBehaviour
	{
		/// <summary>
		/// TriggerMessageの送り先
		/// </summary>
		public ITriggerMessageReceiver _triggerMessageReceiver;

		/// <summary>
		/// triggerMessageを文字列とするTriggerMessageを送る
		/// </summary>
		public void SendTriggerMessage(string triggerMessage)
		{
			_triggerMessageReceiver.SendTriggerMessage(new TriggerMessage { Message = triggerMessage });
		}
	}
}
