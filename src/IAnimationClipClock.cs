namespace MELRERO.Animation.Domain
{
	/// <summary>
	/// アニメーションクリップの再生時計
	/// </summary>
	public interface IAnimationClipClock
	{
		/// <summary>
		/// クリップの正規化再生時刻 0〜1。ループの終端で0へ戻る
		/// </summary>
		float NormalizedTime { get; }
	}
}
