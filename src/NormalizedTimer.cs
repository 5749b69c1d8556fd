using MELRERO.Animation.Domain;
using UnityEngine;

namespace MELRERO.Times.Components
{
	/// <summary>
	/// アニメーション更新のタイマー。正規化時刻 0〜1 をフレームごとに進め、1に達すると0へ戻る
	/// </summary>
	public class NormalizedTimer : MonoBehaviour, IAnimationClipClock
	{
		/// <summary>
		/// 1フレームで進む正規化時刻
		/// </summary>
		public float normalizedTimePerFrame;

		/// <summary>
		/// 正規化時刻 0〜1
		/// </summary>
		public float NormalizedTime { get; set; }

		private void Update()
		{
			NormalizedTime = (NormalizedTime + normalizedTimePerFrame) % 1f;
		}
	}
}
