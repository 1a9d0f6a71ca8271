/*
 * Toggles a PanelMoveControl info panel on click and ignores clicks while the panel is animating.
 * Opening first shows InfoManager's collider panel and then grows the panel toward m_GoalPos.
 */
using UnityEngine;

public class InfoBtn : MonoBehaviour
{
	[SerializeField] private PanelMoveControl m_PanelObj;
	[SerializeField] private float m_GoalPos;

	void OnClick ()
	{
		if (m_PanelObj.GetScaleFlg())
		{
			return;
		}

		Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");

		if (m_PanelObj.GetActiveFlg() == true)
		{
			m_PanelObj.SetScaleMove(false, 0);
		}
		else
		{
			InfoManager.ShowCollider();
			m_PanelObj.SetScaleMove(true, m_GoalPos);
		}
	}
}
