/*
 * Moves the Arbor state machine to stateLink once a message equal to triggerMessage arrives. Awake
 * subscribes to the store and flags each match, so a match sent before Awake is never flagged.
 * Each state update then consumes one unused match and transitions.
 */
using Arbor;
using UniRx;

namespace ST.StateManagement.Domain
{
	/// <summary>
	/// TriggerMessageを遷移条件とし、StateLinkへ遷移するArborのStateBehaviourコンポーネント
	/// </summary>
	public class CustomTriggerTransition : StateBehaviour
	{
		/// <summary>
		/// 遷移条件に用いるTriggerMessageの文字列
		/// </summary>
		public string triggerMessage;

		/// <summary>
		/// 遷移先の Arbor.State
		/// </summary>
		public StateLink stateLink;

		/// <summary>
		/// State遷移の条件のトリガーがオンかどうか
		/// </summary>
		public bool _isTriggered;

		/// <summary>
		/// triggerMessageが存在するか確認するストア
		/// </summary>
		public ITriggerMessageStore _triggerMessageStore;

		private void Awake()
		{
			_triggerMessageStore.OnReceivedTrigger.Subscribe(t =>
			{
				if (t.Message == triggerMessage)
				{
					_isTriggered = true;
				}
			});
		}

		public override void OnStateUpdate()
		{
			if (!_isTriggered)
			{
				return;
			}
			// The flag is cleared first, so a failed consume waits for another matching message.
			_isTriggered = false;
			if (_triggerMessageStore.ConsumeTriggerMessage(x => x.Message == triggerMessage))
			{
				Transition(stateLink);
			}
		}
	}
}
