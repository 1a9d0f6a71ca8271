/*
 * Drives the scene's character: a mode string gates the actions, and Eat and Injection are reached
 * by name from the buttons. Each action runs only in Wait mode with stock left; it spends one
 * item, adds to the saved evolve gauge and hands the sprite change to CharaEat or CharaInjection.
 * Injection mode counts down frames in Update and calls InjectionEnd at zero. The static members
 * reach this component through the singleton that Start sets, and SetCharaMode("Wait") restores
 * the idle sprite.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The character sprite in Game and PictureDetail: its mode ("Wait", "Eat" or "Injection"), the
/// talk on a tap, eating and injections, which raise the evolve gauge, and evolution.
/// </summary>
public class CharaManager : MonoBehaviour
{
	#region 変数
	[SerializeField]
	private CharaData m_CharaData;
	private UISprite m_Sprite;
	/// <summary>
	/// The mode starts at Wait, so taps, eating and injections are accepted as soon as the scene
	/// opens.
	/// </summary>
	private string m_CharaMode = "Wait";
	//注射を打ち終わるまでのフレーム数
	private int m_InjectionFrame;
	#endregion

	#region Singleton
	private static CharaManager mInstance = null;
	private static CharaManager instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType(  typeof (CharaManager) ) as CharaManager;
			}
			return mInstance;
		}
	}
	#endregion

	void Start()
	{
		// Start overwrites the cached instance with this scene's component before any static call
		// uses it.
		mInstance = this;
		m_Sprite = GetComponent<UISprite>();
		m_Sprite.spriteName = GetParam(GetCharaID()).Wait_Sprite01;
		// Only Game prepares the eat, injection and shadow parts; PictureDetail only shows the
		// idle sprite.
		if (Application.loadedLevelName == "Game")
		{
			CharaSet(GetCharaID());
		}
	}

	void Update()
	{
		if (m_CharaMode == "Injection" && m_InjectionFrame > 0)
		{
			m_InjectionFrame--;
			if (m_InjectionFrame == 0)
			{
				CharaInjection.InjectionEnd();
			}
		}
	}

	//タップで会話
	void OnClick()
	{
		if (m_CharaMode == "Wait")
		{
			TalkManager.NextTalkSet();
		}
	}

	//エサを食べる(EatBtn から)
	void Eat()
	{
		if (m_CharaMode != "Wait" || DBHandler.GetFeedNum() <= 0)
		{
			return;
		}
		DBHandler.SubFeedNum();
		FeedNumView.LabelUpdate();
		// The division is in floats, so each meal adds 1/EXP1 to the gauge; with an EXP1 of 10,
		// ten meals take the gauge from 0 to 1.
		DBHandler.AddEvolveGauge(1f / GetParam(GetCharaID()).EXP1);
		m_CharaMode = "Eat";
		CharaEat.SpriteChange();
	}

	//注射を打つ(DrugBtn から)
	void Injection()
	{
		if (m_CharaMode != "Wait" || DBHandler.GetDrugNum() <= 0)
		{
			return;
		}
		DBHandler.SubDrugNum();
		DBHandler.AddEvolveGauge(1f / GetParam(GetCharaID()).EXP2);
		m_CharaMode = "Injection";
		m_InjectionFrame = NC.INJECTION_MOVE_FRAME;
		CharaInjection.SpriteChange();
	}

	//図鑑の詳細では図鑑で選んだキャラ、それ以外は今のキャラ
	public static int GetCharaID()
	{
		if (Application.loadedLevelName == "PictureDetail")
		{
			return GameManager.GetDetailCharaId();
		}
		return DBHandler.GetCharaID();
	}

	public static string GetCharaMode()
	{
		return instance.m_CharaMode;
	}

	public static void SetCharaMode(string mode)
	{
		instance.m_CharaMode = mode;
		if (mode == "Wait")
		{
			instance.m_Sprite.spriteName = instance.GetParam(GetCharaID()).Wait_Sprite01;
		}
	}

	//進化(最後のキャラはそのまま)
	public static void EvolveStart()
	{
		int charaID = GetCharaID();
		// At NC.CHARA_NEWMAX_ID the ID stays the same, but the character is still marked as
		// obtained and the gauge still resets to 0.
		if (charaID < NC.CHARA_NEWMAX_ID)
		{
			charaID++;
		}
		DBHandler.SetCharaID(charaID);
		DBHandler.CharaGet(charaID);
		DBHandler.SetEvolveGauge(0f);
		instance.CharaSet(charaID);
		SetCharaMode("Wait");
	}

	//食べる・注射・影をキャラに合わせる
	private void CharaSet(int charaID)
	{
		List<CharaData.Param> charaData = m_CharaData.sheets[0].list;
		CharaEat.Init(charaData, charaID);
		CharaInjection.Init(charaData, charaID);
		ShadowController.setCharaID(charaID);
	}

	private CharaData.Param GetParam(int charaID)
	{
		// The character ID is used directly as an index into the first sheet, so it must lie
		// within that list.
		return m_CharaData.sheets[0].list[charaID];
	}
}
