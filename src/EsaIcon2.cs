/*
 * Shows a food icon whose ID is the last two characters of the object name, with a two-digit food
 * sprite when unlocked and the secret sprite otherwise. A click on an unlocked icon is ignored
 * while the panel is animating. Otherwise it records the food, refreshes InfoEsaImage, and closes
 * the info panel if it is open, or shows the collider and opens it toward m_GoalPos.
 */
using UnityEngine;

public class EsaIcon2 : MonoBehaviour {

	[SerializeField]
	private	PanelMoveControl2 m_PanelObj;
	[SerializeField]
	private float m_GoalPos;
	//エサＩＤ
    private int m_EsaID;
    //ボタンが押せるかを管理するフラグ
    private bool m_Clickable = false;
    // Use this for initialization


    void Start()
    {
        // Names must end in two digits; "Food12" gives ID 12 and sprite "diary_food13" because
        // this prefix has no zero padding.
        m_EsaID = int.Parse(name.Substring(name.Length - 2));

        //DBを取得して入っていれば、値に応じた画像が入る
        string str;
        UISprite sp = GetComponent<UISprite>();

        Debug.Log(m_EsaID);
        //エサが入っている場合、
        if (DBHandler.IsEsaGet(m_EsaID))
        {

            str = "diary_food" + (m_EsaID+1);
            sp.spriteName = str;
            //ボタンを押せた方がいい
            m_Clickable = true;
        }
        else
        {
            //まだはいっていなければ
            str = "food_secret";
            //secretの画像を入れる
            sp.spriteName = str;
            //クリック判定を消す
						
						ButtonAction bt = GetComponent<ButtonAction>();
						// Locked icons get no button behaviour.
						bt.enabled = false;

        }

    }

    //クリック判定
    void OnClick()
    {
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
							// A click while the panel is open closes it rather than switching
							// content in place.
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
