using UnityEngine;

/// <summary>
/// Closes a PanelMoveControl2 panel on click. Clicks during an animation, or when the panel is
/// already closed, do nothing.
/// </summary>
public class InfoBack2 : MonoBehaviour
{
	[SerializeField]
	private PanelMoveControl2 m_PanelObj;

	void OnClick ()
	{
		
		if (m_PanelObj.GetScaleFlg())
		{
			return;
		}
		if (m_PanelObj.GetActiveFlg() == true)
		{
			
			Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
			m_PanelObj.SetScaleMove(false, 0);
			
		}
	}
}
