namespace ST.StateManagement.Domain
{
	/// <summary>
	/// TriggerMessageを受け取るインターフェース
	/// </summary>
	public interface ITriggerMessageReceiver
	{
		/// <summary>
		/// TriggerMessageを送る
		/// </summary>
		void SendTriggerMessage(TriggerMessage triggerMessage);
	}
}
