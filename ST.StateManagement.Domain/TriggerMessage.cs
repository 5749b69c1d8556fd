namespace ST.StateManagement.Domain
{
	/// <summary>
	/// Stateの遷移条件として送受信されるメッセージ
	/// </summary>
	public class TriggerMessage
	{
		/// <summary>
		/// メッセージの文字列
		/// </summary>
		public string Message;

		/// <summary>
		/// 遷移条件として使われたかどうか
		/// </summary>
		public bool IsUsed;
	}
}
