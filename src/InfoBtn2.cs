using UnityEngine;

/// <summary>
/// Toggles a PanelMoveControl2 panel through the public test method, which works as an open or
/// close button. Calls during an animation return early. Otherwise the button sound plays, and the
/// panel either closes or, after InfoManager2's collider is shown, grows toward m_GoalPos.
/// </summary>
public class InfoBtn2 : MonoBehaviour
{

    [SerializeField]
    private PanelMoveControl2 m_PanelObj;
    [SerializeField]
    private float m_GoalPos;

    public void test()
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
            InfoManager2.ShowCollider();
            m_PanelObj.SetScaleMove(true, m_GoalPos);
        }
    }

}
