/*
 * Wraps PlayerPrefs under fixed keys, one getter and setter pair for each saved value. Each add
 * reads the current value, adds one and writes the result capped at an NC maximum; subtracting has
 * no floor, so callers check the count first. Times are saved as DateTime.Now tick counts written
 * as strings. Flags such as Esa, Chara, Ending and Talk are stored as int 1 under a key built from
 * the ID.
 */
using UnityEngine;
using System;

/// <summary>
/// Save data on PlayerPrefs: food and drug counts, times, the books, the character and the talk
/// lines heard.
/// </summary>
public static class DBHandler
{
	//エサの数
	public static int GetFeedNum()
	{
		return PlayerPrefs.GetInt("FeedNum", 0);
	}

	public static void AddFeedNum()
	{
		// The cap holds at NC.FEED_MAX_NUM: adding to a full stock writes the same number again.
		PlayerPrefs.SetInt("FeedNum", Math.Min(GetFeedNum() + 1, NC.FEED_MAX_NUM));
	}

	public static void SubFeedNum()
	{
		// Can go below zero; CharaManager.Eat only calls it after checking that the count is
		// positive.
		PlayerPrefs.SetInt("FeedNum", GetFeedNum() - 1);
	}

	//エサ畑の時間(DateTime.Now の Ticks を文字列で)
	public static string GetFeedTime()
	{
		// With no key saved, the default is the current time, so the elapsed time reads as zero.
		return PlayerPrefs.GetString("FeedTime", DateTime.Now.Ticks.ToString());
	}

	public static void SetFeedTime()
	{
		PlayerPrefs.SetString("FeedTime", DateTime.Now.Ticks.ToString());
	}

	//エサ畑に出ているエサの数
	public static int GetFeedViewNum()
	{
		return PlayerPrefs.GetInt("FeedViewNum", 0);
	}

	public static void SaveFeedViewNum(int num)
	{
		PlayerPrefs.SetInt("FeedViewNum", num);
	}

	//エサ図鑑
	public static bool IsEsaGet(int esaID)
	{
		return PlayerPrefs.GetInt("Esa" + esaID, 0) == 1;
	}

	public static void EsaGet(int esaID)
	{
		PlayerPrefs.SetInt("Esa" + esaID, 1);
	}

	//キャラ図鑑(キャラ0は最初から入っている)
	public static bool IsCharaGet(int charaID)
	{
		// ID 0 counts as obtained without any saved key.
		return charaID == 0 || PlayerPrefs.GetInt("Chara" + charaID, 0) == 1;
	}

	public static void CharaGet(int charaID)
	{
		PlayerPrefs.SetInt("Chara" + charaID, 1);
	}

	public static bool IsEndingGet(int endingID)
	{
		return PlayerPrefs.GetInt("Ending" + endingID, 0) == 1;
	}

	//今のキャラ
	public static int GetCharaID()
	{
		return PlayerPrefs.GetInt("CharaID", 0);
	}

	public static void SetCharaID(int charaID)
	{
		PlayerPrefs.SetInt("CharaID", charaID);
	}

	//進化ゲージ(1で進化)
	public static float GetEvolveGauge()
	{
		return PlayerPrefs.GetFloat("EvolveGauge", 0f);
	}

	public static void AddEvolveGauge(float add)
	{
		SetEvolveGauge(GetEvolveGauge() + add);
	}

	public static void SetEvolveGauge(float gauge)
	{
		PlayerPrefs.SetFloat("EvolveGauge", gauge);
	}

	//会話を聞いたことを記録
	public static void TalkGet(int charaID, int talkID)
	{
		// The key joins both IDs, so character 3, talk 5 gives Talk3_5.
		PlayerPrefs.SetInt("Talk" + charaID + "_" + talkID, 1);
	}

	//会話 0 ～ count-1 のうち聞いたものの割合(%)
	public static float GetTalkPercent(int charaID, int count)
	{
		int getNum = 0;
		for (int i = 0; i < count; i++)
		{
			getNum += PlayerPrefs.GetInt("Talk" + charaID + "_" + i, 0);
		}
		// Multiplies before dividing, in floats: 3 of 4 talks heard gives 75. A count of 0 divides
		// 0 by 0 and yields NaN.
		return getNum * 100f / count;
	}

	//注射(飴)の数
	public static int GetDrugNum()
	{
		return PlayerPrefs.GetInt("DrugNum", 0);
	}

	public static void AddDrugNum()
	{
		PlayerPrefs.SetInt("DrugNum", Math.Min(GetDrugNum() + 1, NC.DRUG_CREATE_MAX));
	}

	public static void SubDrugNum()
	{
		PlayerPrefs.SetInt("DrugNum", GetDrugNum() - 1);
	}

	public static void SetDrugTime()
	{
		PlayerPrefs.SetString("DrugTime", DateTime.Now.Ticks.ToString());
	}

	//オープニングの初期設定で飴の時間が保存されていれば見たことになる
	public static bool IsOpeningLooked()
	{
		// Only the presence of the key matters, not its value.
		return PlayerPrefs.HasKey("DrugTime");
	}
}
