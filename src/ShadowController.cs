/*
 * Places and sizes a shadow sprite under m_CharaObj for the current character. setCharaID stores
 * the ID in shared statics and raises an init flag. The next Update then rebuilds the width and
 * vertical drop through ShadowInit, and on every frame the shadow follows the character. For IDs 1
 * and 5 it shifts sideways with the character's facing. A static sprite reference lets
 * setShadowActive show or hide the shadow from anywhere.
 */
using UnityEngine;

public class ShadowController : MonoBehaviour
{
	[SerializeField] GameObject m_CharaObj;
	/// <summary>
	/// Shared by all instances; the first instance to run Update after setCharaID reinitializes and
	/// clears it.
	/// </summary>
	static bool s_InitFlag = false;
	static	int s_CharaID = 0;
	int m_ShadowPosX = 0;
	int m_ShadowPosY = 0;
	int m_ShadowMoveSize = 0;
	int m_ScaleValueX = 136;
	int m_ScaleValueY = 76;
	/// <summary>
	/// Holds the sprite of whichever instance ran Start most recently.
	/// </summary>
	static	UISprite	s_ShadowSprite = null;
	UISprite	m_Sprite;
	void	Start()
	{
		s_ShadowSprite = GetComponent<UISprite>();
		ShadowInit();
		}

	void	Update(){
		if(s_InitFlag)
		{
			ShadowInit();
				}
		switch(s_CharaID)
		{
				//小人が顔を左右に動かす場合
		case	1:		
		case	5:
			//顔の向きによって変更
			if(m_CharaObj.transform.localRotation.y == 0 )
			{
				m_ShadowPosX = m_ShadowMoveSize;
					}else
						{
				m_ShadowPosX = -m_ShadowMoveSize;
				}
			break;
			}
		// ID 0 and IDs above NC.CHARA_NEWMAX_ID keep the position ShadowInit set and do not follow
		// later moves.
		if(s_CharaID >= 1 && s_CharaID <= NC.CHARA_NEWMAX_ID)
		{
			transform.localPosition = new Vector3(m_CharaObj.transform.localPosition.x + m_ShadowPosX, m_CharaObj.transform.localPosition.y - m_ShadowPosY) ;
				}
			}
	public	void	ShadowInit()
	{
		//Ｘ方向への移動を0に
		m_ShadowPosX = 0;
		m_ScaleValueX = 136;
		// ID 5 gives width 250 and puts the shadow 180 units below the character. An ID above 20
		// matches no case and keeps the previous m_ShadowPosY.
		switch(s_CharaID)
		{
		case	0:
			m_ShadowPosY = 60;		
			break;
		case	1:
			m_ShadowPosY = 100;
			break;
		case	2:
			m_ScaleValueX = 100;
			m_ShadowPosY = 120;
			break;
		case	3:
		case	4:
			m_ScaleValueX = 200;
			m_ShadowPosY = 120;
			break;
		case	5:
			m_ScaleValueX = 250;
			m_ShadowPosY = 180;
			break;
		case	6:
			m_ScaleValueX = 200;
			m_ShadowPosY = 150;
			break;
			//座っているキャラ
		case	7:
			m_ShadowPosY = 170;
			m_Sprite = m_CharaObj.GetComponent<UISprite>();
			break;
		case	8:
			m_ShadowPosY = 190;
			break;
		case	9:
		case	10:
		case	11:
		case	12:
		case	13:
			m_ShadowPosY = 140;
			break;
		case	14:
			m_ShadowPosY = 80;
			break;
		case	15:
		case	16:
		case	17:
		case	18:
		case	19:
		case	20:
			m_ShadowPosY = 140;
			break;
			}

		// Ids whose case sets no width keep the default 136.
		transform.localScale = new Vector3(m_ScaleValueX, m_ScaleValueY);
		// No z is given, so z becomes 0.
		transform.localPosition = new Vector3( m_CharaObj.transform.localPosition.x , m_CharaObj.transform.localPosition.y - m_ShadowPosY) ;
		
		//初期化フラグを折る
		s_InitFlag = false ;
		}

	//セットキャラクタＩＤ
	public	static	void	setCharaID(int id )
	{
		s_CharaID = id;
		s_InitFlag = true;
		}
	
	
	public		static	void	setShadowActive( bool flag )
	{

		// s_ShadowSprite starts null, so this needs a ShadowController that has already run Start.
		s_ShadowSprite.enabled = flag;
	}
}
