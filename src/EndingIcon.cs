/*
 * Shows an ending button as cleared, hidden or unknown from the ending's unlock state. The ending
 * ID is the final digit of the object name. Clicking a cleared button stores the ID, marks that
 * the ending is being viewed from the picture book, and fades to the Ending scene.
 */
using UnityEngine;

public class EndingIcon : MonoBehaviour
{
    //エンディングＩＤ
    private int m_EndingID;
    //ボタンが押せるかを管理するフラグ
    private bool m_Clickable = false;
    // Use this for initialization


    void Start()
    {
        m_EndingID = int.Parse(name.Substring(name.Length - 1));

        //DBを取得して入っていれば、値に応じた画像が入る
        string str;
        UISprite sp = GetComponent<UISprite>();

        //クリアしていればクリアしている画像にする。
        if (DBHandler.IsEndingGet(m_EndingID))
        {

            str = "book_endbutton_" + m_EndingID;
            sp.spriteName = str;
            //ボタンを押せた方がいい
            m_Clickable = true;
        }
        else if (m_EndingID == NC.ENDING_LAST)
        {

            sp.enabled = false;
        }
        else
        {
            //まだクリアできていない場合
            str = "book_endbutton_qes";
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
        //ボタンがクリックできたら飛べるようにする

        if (m_Clickable == true)
        {

            GameManager.SetEndingId(m_EndingID);
            // EndingManager reads this flag to show its back button and to return to PictureBook3
            // instead of Game when the ending finishes.
            GameManager.SetIsSeeFromPicture();
            //エンディングシーン
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0f, "Ending");
            Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
        }

    }

}
