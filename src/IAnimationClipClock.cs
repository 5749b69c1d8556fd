namespace MELRERO.Animation.Domain
{
	/// <summary>
	/// アニメーションクリップの再生時計
	/// </summary>
	public interface IAnimationClipClock
	{
	}
}
