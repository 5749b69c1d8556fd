using UnityEngine;

namespace MELRERO.Times.Components
{
	/// <summary>
	/// アニメーション更新のタイマー
	/// </summary>
	public class NormalizedTimer : MonoBehaviour
	{
	}
}
