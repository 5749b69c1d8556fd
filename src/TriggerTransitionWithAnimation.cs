using UnityEngine;
using Arbor;
using UniRx;
using MELRERO.Animation.Domain;
using MELRERO.StateManagement.Domain;
using MELRERO.Times.Components;


namespace MELRERO.StateManagement.Domain
{
	/// <summary>
	/// TriggerMessageを遷移条件とし、StateLinkへの遷移をAnimationClipの再生に合わせて行うArborのStateBehaviourコンポーネント
	/// </summary>
	public class TriggerTransitionWithAnimation : StateBehaviour
	{
		/// <summary>
		/// 遷移先の Arbor.State
		/// </summary>
		public StateLink stateLink;

		/// <summary>
		/// 遷移条件に用いるTriggerMessageの文字列
		/// </summary>
		public string triggerMessage;

		/// <summary>
		/// 遷移先アニメーションの途中から再生する 0〜1
		/// </summary>
		public float normalizedTransitionTime;

		/// <summary>
		/// アニメーションクリップの再生時計
		/// </summary>
		public IAnimationClipClock _animationClipClock;
		
		/// <summary>
		/// triggerMessageが存在するか確認するストア
		/// </summary>
		public ITriggerMessageStore _triggerMessageStore;

		/// <summary>
		/// アニメーション更新のタイマー
		/// </summary>
		public NormalizedTimer _normalizedTimer;

		/// <summary>
		/// State遷移の条件のトリガーがオンかどうか
		/// </summary>
		public bool _isTriggered;

		/// <summary>
		/// 他のStateへの遷移が可能かどうか
		/// </summary>
		public bool _canTransition;

		/// <summary>
		/// アニメーション前の正規化時刻
		/// </summary>
		public float _beforeNormalizedTime;

		/// <summary>
		/// アニメーション再生時刻
		/// </summary>
		public float _curNormalizedTime;

		/// <summary>
		/// triggerMessageを受け取ったらトリガーをオンにする
		/// </summary>
		public void Awake()
		{
			_triggerMessageStore.OnReceivedTrigger.Subscribe(t =>
			{
				if (t.Message == triggerMessage)
				{
					_isTriggered = true;
				}
			});
		}

		/// <summary>
		/// 再生時刻を読み、ループの終端でトリガーがオンならTriggerMessageを使ってStateLinkへ遷移する
		/// </summary>
		public override void OnStateUpdate()
		{
			_beforeNormalizedTime = _curNormalizedTime;
			_curNormalizedTime = _animationClipClock.NormalizedTime;
			// 正規化時刻が戻ったらループの終端に達している
			_canTransition = _curNormalizedTime < _beforeNormalizedTime;
			if (!_isTriggered || !_canTransition)
			{
				return;
			}
			_isTriggered = false;
			if (_triggerMessageStore.ConsumeTriggerMessage(new System.Predicate<TriggerMessage>(x => x.Message == triggerMessage)))
			{
				// 遷移先アニメーションをnormalizedTransitionTimeから再生する
				_normalizedTimer.NormalizedTime = normalizedTransitionTime;
				Transition(stateLink);
			}
		}
	}
}
