/*
 * Picks a random dialogue row for the current character, types the character's line into a label
 * one letter at a time, and shows the player's line at once. NextTalkSet chooses the row, records
 * it as seen in DBHandler and starts typing. Update then calls Talk each frame until the buffer is
 * empty, and Reset clears both lines and hides their objects. The static methods reach the scene
 * object through a getter that falls back to FindObjectOfType.
 */
using UnityEngine;
using System.Collections.Generic;

public class TalkManager : MonoBehaviour
{
	[SerializeField]
    private ExcelTalk m_Excel;
    private List<ExcelTalk.Param> m_ExcelData;

	[SerializeField]
	private GameObject m_ManObj;

	[SerializeField]
	private GameObject m_PlayerObj;

    [SerializeField]
    private UILabel m_ManLabel;

    [SerializeField]
    private UILabel m_PlayerLabel;
	
	private string m_StrBuf = string.Empty;

	private float m_PreTime;

	private bool m_TextStart;

	private static TalkManager mInstance = null;

	private static TalkManager instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType (typeof(TalkManager)) as TalkManager;
			}
			return mInstance;
		}
	}
	
    void Start()
    {
		// Overwrites any instance the getter found earlier.
		mInstance = this;
		m_ManLabel.text = string.Empty;
		m_PlayerLabel.text = string.Empty;
		m_TextStart = false;

		m_ManObj.SetActive(false);
		m_PlayerObj.SetActive(false);
    }

    void Update()
    {
		if(m_TextStart == true)
		{
			Talk();
		}
	}

	public static void NextTalkSet()
	{
        instance.m_ManLabel.text = string.Empty;

        instance.m_PlayerLabel.text = string.Empty;

        // Each character has its own sheet, indexed by character ID.
        instance.m_ExcelData = instance.m_Excel.sheets[CharaManager.GetCharaID()].list;

		//サイズを決める数値を保持する変数
		int listMaxNum = 0;
		
		//サイズを決めていく
		//パターンとしてはサイズが30,20,10とある
			
		//小人さんのとき20個分でいい
		if( CharaManager.GetCharaID() == 0 )
		{
			// Random.Range with ints excludes the upper bound, so a count of 20 draws rows 0 to
			// 19.
			listMaxNum = 20;
		}
		//ひとつめのエンディングを見ていない場合は、20
		else if( CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7 && DBHandler.IsEndingGet(NC.ENDING_FIRST) == false )
		{
			listMaxNum = 20;
		}
		//ひとつめのエンディングを見ているかつ、図鑑が拡張されている場合は、30
		else if( CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7 && DBHandler.IsCharaGet(CharaManager.GetCharaID()+100) == true )
		{
			// The ending check runs first, so characters 1 to 7 use NC.TALK_NUM rows only after
			// the first ending and with their extension entry (ID plus 100) owned. A negative ID
			// matches no case and leaves the count at 0, which makes Random.Range return 0.
			listMaxNum = NC.TALK_NUM;
		}
		//ひとつめのエンディングを見ているかつ、図鑑が拡張されていない場合は、20
		else if( CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7 && DBHandler.IsEndingGet(NC.ENDING_FIRST) == true )
		{
			listMaxNum = 20;
		}
		//それ以外は20
		else if( CharaManager.GetCharaID() >= 8 )
		{
			listMaxNum = 20;
		}

		//setsuwaの乱数を求める
		int randNum = Random.Range(0, listMaxNum);

		// In the Game scene after the first ending, a row with a nonzero SecondVerID is replaced
		// by the row it names: drawing row 4 with SecondVerID 25 shows and records row 25.
		if(Application.loadedLevelName.Equals("Game") == true && DBHandler.IsEndingGet(NC.ENDING_FIRST) == true )
		{
			//第一エンディング
			int secId = randNum;

			if(instance.m_ExcelData[secId].SecondVerID != 0)
			{
				//今のIDが変更されていれば番号を交換
				randNum = instance.m_ExcelData[secId].SecondVerID;
			}
		}
		

		instance.m_ManLabel.pivot = UIWidget.Pivot.Center;


		//常に左寄せにしておく
		//ここで、マンドラゴラのセリフを、文字の長さからラインを作成して
		instance.m_StrBuf = instance.m_ExcelData[randNum].MandragoraTalk;

		// Width is the text length times the label's x scale, so 12 characters at scale 24 give
		// 288.
		instance.m_ManLabel.lineWidth = (int)(instance.m_StrBuf.Length*instance.m_ManLabel.transform.localScale.x);
		instance.m_ManLabel.pivot = UIWidget.Pivot.Left;

		instance.m_PlayerLabel.text = instance.m_ExcelData[randNum].UserTalk;

		//最後に、talklistで今見えているものを1にする

		DBHandler.TalkGet(CharaManager.GetCharaID(),randNum);

		// Only the PictureDetail scene refreshes the percentage label after a talk is recorded.
		if(Application.loadedLevelName.Equals("PictureDetail") )
		{
			TalkPercent.ChangePercent();
		}

		instance.m_TextStart = true;

		//マスクをつける判定
		if( instance.m_StrBuf.Equals(string.Empty)  || instance.m_StrBuf == null)
		{
			instance.m_ManObj.SetActive(false);
		}else
		{
			instance.m_ManObj.SetActive(true);
		}

		if( instance.m_PlayerLabel.text.Equals(string.Empty)  || instance.m_PlayerLabel.text == null)
		{
			instance.m_PlayerObj.SetActive(false);
		}else
		{
			instance.m_PlayerObj.SetActive(true);
		}
		
	}

	//喋りループ
	private void Talk()
	{
		if(m_StrBuf.Length > 0)
		{
			//現在時間をキャプチャ
			float time = Time.time;

			//流れるスピード
			if((time - m_PreTime) >= NC.TEXT_SPEED )
			{
				// One character moves from the buffer to the label per step, at most once per
				// frame and no sooner than NC.TEXT_SPEED seconds after the last one.
				m_ManLabel.text += m_StrBuf.Substring(0, 1);

				m_StrBuf = m_StrBuf.Substring(1);

				m_PreTime = time;
			}
        }else
		{
			m_TextStart = false;
		}
	}

	public static void Reset()
	{
		instance.m_ManLabel.text = string.Empty;
		instance.m_PlayerLabel.text = string.Empty;

		instance.m_TextStart = false;

		instance.m_ManObj.SetActive(false);
		instance.m_PlayerObj.SetActive(false);
	}

    //ResourcesからExcelTalk取ってくるだけ(おもにPicture用)
    public static ExcelTalk getExcelTalk(){

        return instance.m_Excel;
    }

    //セリフの数取ってくるだけ(パーセンテージ求めるのに使用)
    public static int getTalkSize(int charaID)
    {

        // This is the full row count of the character's sheet, not the 20 or NC.TALK_NUM limit
        // used for drawing.
        return instance.m_Excel.sheets[charaID].list.Count;
    }
}
