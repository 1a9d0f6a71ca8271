/*
 * Shows a food icon as unlocked or secret, using the final digit of the object name as the food
 * ID. A click on an unlocked icon is ignored while the panel is scaling. Otherwise it stores the
 * food ID and refreshes InfoEsaImage. It then toggles the PanelMoveControl2 panel: an open panel
 * is closed, and a closed one first shows InfoManager2's collider and then grows toward m_GoalPos.
 */
using UnityEngine;

public class EsaIcon : MonoBehaviour
{
	
	[SerializeField]
	private	PanelMoveControl2 m_PanelObj;
	[SerializeField]
	private float m_GoalPos;
	//エサＩＤ
	private int m_EsaID;
	//ボタンが押せるかを管理するフラグ
	private bool m_Clickable = false;
	// Use this for initialization


	void Start () {
        m_EsaID = int.Parse(name.Substring(name.Length - 1));

        //DBを取得して入っていれば、値に応じた画像が入る
        string str;
        UISprite sp = GetComponent<UISprite>();

        Debug.Log(m_EsaID);
        //エサが入っている場合、
        if (DBHandler.IsEsaGet(m_EsaID)) {

            // ID 0 gives "diary_food01"; with one digit the IDs run 0 to 9.
            str = "diary_food0" + (m_EsaID + 1);
            sp.spriteName = str;
            //ボタンを押せた方がいい
            m_Clickable = true;
        }
        else {
            //まだはいっていなければ
            str = "food_secret";
            //secretの画像を入れる
            sp.spriteName = str;
            //クリック判定を消す
						
						ButtonAction bt = GetComponent<ButtonAction>();
						bt.enabled = false;

        }

    }

    //クリック判定
    void OnClick()
    {
		// Clicks during an open or close animation are dropped, so the panel direction can't flip
		// mid-move.
		if (m_PanelObj.GetScaleFlg())
		{
			return;
		}
        //ボタンがクリックできたら飛べるようにする

        if (m_Clickable == true)
        {

            GameManager.SetDetailEsaId(m_EsaID);

            InfoEsaImage.Set();
						Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
						if (m_PanelObj.GetActiveFlg() == true)
						{
							// When the panel is already open, clicking a food updates the stored
							// ID and image but closes the panel.
							m_PanelObj.SetScaleMove(false, 0);
						}
						else
						{
							InfoManager2.ShowCollider();
							m_PanelObj.SetScaleMove(true, m_GoalPos);
						
						}
				}
    }
}
