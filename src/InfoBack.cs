/*
 * Closes a PanelMoveControl panel on click. It only acts when the panel is open and not animating,
 * playing the button sound and starting the shrink.
 */
using UnityEngine;

public class InfoBack : MonoBehaviour
{
    [SerializeField] private PanelMoveControl m_PanelObj;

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
