/*
 * Shows, as a whole-number percentage, how many of a character's talks have been seen.
 * ChangePercent chooses the talk total with the same rules TalkManager uses for drawing. It passes
 * that total and the character ID to DBHandler.GetTalkPercent. It runs at Start and again from
 * TalkManager after a talk is recorded in PictureDetail.
 */
using UnityEngine;

public class TalkPercent : MonoBehaviour {

    /// <summary>
    /// Static so TalkManager can refresh it; it points at the label of the most recent Start.
    /// </summary>
    private static UILabel s_TalkPercentLabel = null;

	// Use this for initialization
	void Start () {
        s_TalkPercentLabel = GetComponent<UILabel>();
        ChangePercent();
	}

    public static void ChangePercent()
    {
        int charaID = CharaManager.GetCharaID();
        int listMaxnum = 0;
				//キャラクター０の場合は２０
				if(CharaManager.GetCharaID() == 0)
				{
						listMaxnum = 20;
				}
				//最初のエンディングを見ていない場合は、数が２０として達成率を求める
				else if(CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7 && DBHandler.IsEndingGet(NC.ENDING_FIRST) == false)
				{
						listMaxnum = 20;
				}
				//最初のエンディングを見ていて、図鑑が拡張されている場合、３０キャラで求める
				else if(CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7
				&& DBHandler.IsCharaGet(CharaManager.GetCharaID()+100) == true)
				{
						// For characters 1 to 7, the first ending must be seen and the extension
						// entry owned before the larger total is used.
						listMaxnum = NC.TALK_NUM;
						}
				//最初のエンディングを見ていて、図鑑が拡張されていない場合、２０キャラで求める
				else if(CharaManager.GetCharaID() >= 1 && CharaManager.GetCharaID() <= 7
				&& DBHandler.IsCharaGet(CharaManager.GetCharaID()+100) == false)
				{
						listMaxnum = 20;
						}
				//キャラクター８番以降の場合
				else if( CharaManager.GetCharaID() >= 8 )
        {
            listMaxnum = 20;
        }
        //全てのパターンに引っかからない番号の場合
        else
        {
            // Only negative IDs get here, and they use the full sheet size.
            listMaxnum    = TalkManager.getTalkSize(charaID);

        }

        // The cast truncates, so 66.9 shows as "66%".
        s_TalkPercentLabel.text = ((int)DBHandler.GetTalkPercent(charaID,listMaxnum)) + "%";
    }
}
