/*
 * Plays the character's two-frame eating animation on this object's UISprite. Init loads the two
 * eat sprite names for a character and resets the timer, and SpriteChange shows the first frame.
 * Update then advances the animation each frame while CharaManager reports "Eat" mode. Once the
 * second frame has been up for the change interval, the meal ends: evolution starts if the gauge
 * is full, otherwise the mode goes back to "Wait".
 */
using UnityEngine;
using System.Collections.Generic;

public class CharaEat : MonoBehaviour
{
	#region 変数
	private UISprite m_Sprite;
	
	private List<string> m_SpriteList;
	private float m_Count;
	#endregion
	
	#region Singleton
	private static CharaEat mInstance = null;
	/// <summary>
	/// Every static method reaches the scene component through this lookup, so Init must run before
	/// SpriteChange, which reads the m_Sprite and m_SpriteList that Init fills.
	/// </summary>
	private static CharaEat instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType(  typeof (CharaEat) ) as CharaEat;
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
		if(CharaManager.GetCharaMode() == "Eat")
		{
			SpriteAnimation();
		}
	}
	
	//食べる時のスプライトを設定
	public static void Init(List<CharaData.Param>charaData, int charaID)
	{
		instance.m_Sprite = instance.GetComponent<UISprite>();
		
		instance.m_SpriteList = new List<string>();
		instance.m_SpriteList.Add(charaData[charaID].Eat_Sprite01);
		instance.m_SpriteList.Add(charaData[charaID].Eat_Sprite02);
		
		instance.m_Count = 0f;
	}
	
	//食べる時のスプライトに変更
	public static void SpriteChange()
	{
		instance.m_Sprite.spriteName = instance.m_SpriteList[0];
	}
	
	//スプライトアニメーション
	private void SpriteAnimation()
	{
		m_Count += Time.deltaTime;
		if(m_Count >= NC.SPRITE_CHAGNE_NUM)
		{
			// The first frame moves on to the second; reaching the end while on the second frame
			// closes the meal.
			if(m_Sprite.spriteName == m_SpriteList[0])
			{
				m_Sprite.spriteName = m_SpriteList[1];
			}
			else
			{
				//ここで進化チェック
				if (DBHandler.GetEvolveGauge() >= 1)
				{
					CharaManager.EvolveStart();
					// Returning here skips the timer reset below, so m_Count keeps its value when
					// evolution starts.
					return;
				}
				else
				{
					CharaManager.SetCharaMode("Wait");
				}
			}
			m_Count = 0f;
		}
	}
}
