/*
 * Shows the injection sprites on this object's UISprite and holds the last one briefly before
 * leaving "Injection" mode. Init loads the two drug sprite names, clears the timer and the wait
 * flag, and SpriteChange shows the first sprite. InjectionEnd shows the second sprite and sets the
 * flag. From then on, Update counts time while the mode is "Injection". After the change interval
 * it either starts evolution or returns the mode to "Wait" and clears the flag and timer.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharaInjection : MonoBehaviour
{
	#region 変数
	private UISprite m_Sprite;
	
	private List<string> m_SpriteList;
	private float m_Count;
	
	/// <summary>
	/// Set by InjectionEnd and cleared by Init or when the wait ends; Wait runs only while this is
	/// true.
	/// </summary>
	bool m_WaitFlg;
	#endregion
	
	#region Singleton
	private static CharaInjection mInstance = null;
	private static CharaInjection instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType(  typeof (CharaInjection) ) as CharaInjection;
			}
			return mInstance;
		}
	}
	#endregion
	
	//初期化
	void Start()
	{
		mInstance = this;
	}
	
	void Update()
	{
		if(CharaManager.GetCharaMode() == "Injection" && m_WaitFlg)
		{
			Wait();
		}
	}
	
	//注射時のスプライトを設定
	public static void Init(List<CharaData.Param>charaData, int charaID)
	{
		instance.m_Sprite = instance.GetComponent<UISprite>();
		
		instance.m_SpriteList = new List<string>();
		instance.m_SpriteList.Add(charaData[charaID].Drug_Sprite01);
		instance.m_SpriteList.Add(charaData[charaID].Drug_Sprite02);
		
		instance.m_Count = 0f;
		instance.m_WaitFlg = false;
	}
	
	//注射終了時の処理
	public static void InjectionEnd()
	{
		instance.m_WaitFlg = true;
		instance.m_Sprite.spriteName = instance.m_SpriteList[1];
	}
	
	//注射時のスプライトに変更
	public static void SpriteChange()
	{
		instance.m_Sprite.spriteName = instance.m_SpriteList[0];
	}

	//口を開いたままにするための待ち処置
	private void Wait()
	{
		m_Count += Time.deltaTime;
		// The timer starts counting only after InjectionEnd, so the interval runs from the moment
		// the second sprite appears.
		if(m_Count >= NC.SPRITE_CHAGNE_NUM)
		{
			//ここで進化チェック
			if (DBHandler.GetEvolveGauge() >= 1)
			{
				CharaManager.EvolveStart();
			}
			else
			{
				// Clearing the flag and count here makes the next InjectionEnd start a fresh wait
				// from zero.
				CharaManager.SetCharaMode("Wait");
				m_WaitFlg = false;
				m_Count = 0f;
			}
		}
	}
}
