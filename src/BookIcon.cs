/*
 * Sets a first-page diary icon's sprite from the character's unlock state, and when the character
 * is unlocked a click opens the detail scene. The ID is the last character of the object name, so
 * "Icon3" gives ID 3 and sprite "diary_chara04".
 */
using UnityEngine;

public class BookIcon : MonoBehaviour {
	//キャラクタＩＤ
		private int m_CharaID;
	//ボタンが押せるかを管理するフラグ
	private bool m_Clickable = false;
	// Use this for initialization

    
	void Start ()
	{
		// Only one character is parsed, so IDs here run 0 to 9, and a name not ending in a digit
		// makes int.Parse throw.
		m_CharaID = int.Parse(name.Substring(name.Length - 1));

		Debug.Log(m_CharaID); 

		//DBを取得して入っていれば、値に応じた画像が入る
		string str;
		UISprite sp = GetComponent<UISprite>();
		
		//キャラが入っている場合、
		if (DBHandler.IsCharaGet (m_CharaID))
		{

			str = "diary_chara0" + (m_CharaID+1);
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
            // Locked icons keep the secret sprite and get no button behaviour.
            bt.enabled = false;

		}
		
	}
	
	//クリック判定
    void OnClick()
    {
		//ボタンがクリックできたら飛べるようにする
		
		if(m_Clickable == true)
		{

			GameManager.SetDetailCharaId(m_CharaID);
			//絵画図鑑挙手本
			CameraFade.StartFade(NC.SCENE_FADE_SPEED,0f,"PictureDetail");
			Singleton<SoundPlayer>.instance.PlaySE("SE_Btn");
		}
		
    }
}
