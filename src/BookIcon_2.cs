/*
 * Sets a second-page diary icon's sprite from the character's unlock state, and when the character
 * is unlocked a click stores the ID in GameManager and fades to the detail scene. The digit at the
 * end of the object name is offset by 9, so "Icon2" maps to character 11 and sprite
 * "diary_chara12". Locked icons show the secret sprite and have ButtonAction disabled.
 */
using UnityEngine;

public class BookIcon_2 : MonoBehaviour
{
    //キャラクタＩＤ2ページ目は9+
    private int m_CharaID;
    //ボタンが押せるかを管理するフラグ
    private bool m_Clickable = false;
    // Use this for initialization


    void Start()
    {
        // One name digit gives IDs 9 to 18.
        m_CharaID = 9 + int.Parse(name.Substring(name.Length - 1));

        Debug.Log(m_CharaID);

        //DBを取得して入っていれば、値に応じた画像が入る
        string str;
        UISprite sp = GetComponent<UISprite>();

        //キャラが入っている場合、
        if (DBHandler.IsCharaGet(m_CharaID))
        {
            Debug.Log("IDチェック" + m_CharaID);

            // No zero padding is added here because ID+1 is always at least 10 on this page.
            str = "diary_chara" + (m_CharaID + 1);
            sp.spriteName = str;
            //ボタンを押せた方がいい
            m_Clickable = true;
        }
        else
        {
            //まだはいっていなければ
            str = "diary_secret";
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

            GameManager.SetDetailCharaId(m_CharaID);
            Debug.Log("遷移" + m_CharaID);
            //絵画図鑑挙手本
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0f, "PictureDetail");
            Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
        }

    }
}
