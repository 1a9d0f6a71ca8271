using UnityEngine;

/// <summary>
/// スワイプ判定。GetSwipe is true in a frame in which the pointer is held, has moved since the
/// last frame, and lies inside the box of the given size around center, in UI coordinates.
/// </summary>
public class Swipe : MonoBehaviour
{
	// 前のフレームのポインタ
	private Vector3 m_PrePos;
	private bool m_PreHold;

	public bool GetSwipe(Vector3 center, Vector3 size)
	{
		bool hold = Input.GetMouseButton(0);
		bool moved = m_PreHold && hold && Input.mousePosition != m_PrePos;
		m_PrePos = Input.mousePosition;
		m_PreHold = hold;
		if (!moved)
		{
			return false;
		}

		// 画面座標を手動設定時のUI座標(中央が原点)に直す
		float x = Input.mousePosition.x * NC.MANUAL_WIDTH / Screen.width - NC.MANUAL_WIDTH / 2;
		float y = Input.mousePosition.y * NC.MANUAL_HEIGHT / Screen.height - NC.MANUAL_HEIGHT / 2;
		return System.Math.Abs(x - center.x) <= size.x / 2 && System.Math.Abs(y - center.y) <= size.y / 2;
	}
}
