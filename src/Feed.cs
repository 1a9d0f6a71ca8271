/*
 * Draws one collectible sprite at random, waits for a swipe on it, plays a pluck, squash and
 * flight animation, then hides the object and counts it. Start saves the resting transform and
 * works out the per-frame flight step. It then uses the integer from DBHandler.GetCharaID to draw
 * one of 2 to 36 inspector sprite names, reports the zero-based pick to DBHandler.EsaGet and keeps
 * the one-based pick in s_flg. Update polls the Swipe component and, once it reports a hit while
 * idle, advances the m_GetAction state through Pluck, Elastic and Move, one step per frame. Pluck
 * swaps in the paired swipe sprite and opens the m_Shout bubble, and Elastic squashes and restores
 * the scale before closing it. Move ends by calling Init, which restores the saved transform and
 * sprite and deactivates the object, and then raises the feed count.
 */
using UnityEngine;
/// <summary>
/// Needs a Swipe and a UISprite on the same GameObject, because Start fetches both with
/// GetComponent and uses them without a null check. It also needs m_Shout set in the inspector,
/// because Pluck and Elastic call it. All state is held in fields. The base transform and sprite
/// name saved in Start are what Init puts back, and m_GetAction alone decides which per-frame step
/// Update runs.
/// </summary>
public class Feed : MonoBehaviour
{
    // 初期位置
    private Vector3                m_BasePos;
    // 初期サイズ
    private Vector3                m_BaseScale;
    // 移行値
    private Vector2                m_MovePos;
    // スワイプ情報
    private Swipe                  m_Swipe;
    // スプライト情報
    private UISprite               m_Sprite;
    // スプライト設定
    [SerializeField]
    private string                 m_ChangeSpriteName01;
    /// <summary>
    /// The m_ChangeSpriteName01 to 36 fields form a table indexed by the draw in Start: draw n
    /// shows m_ChangeSpriteName n and sets s_flg to n. A character id k from 0 to 17 draws only
    /// from the first 2(k+1) entries, and ids 18 and 19 also use all 36. Pluck pairs entry n with
    /// m_SwipeSpriteName n by string comparison, so the two lists must line up by number.
    /// </summary>
    [SerializeField]
    private string                 m_ChangeSpriteName02;
	[SerializeField]
	private string                 m_ChangeSpriteName03;
	[SerializeField]
	private string                 m_ChangeSpriteName04;
	[SerializeField]
	private string                 m_ChangeSpriteName05;
	[SerializeField]
	private string                 m_ChangeSpriteName06;
	[SerializeField]
	private string                 m_ChangeSpriteName07;
	[SerializeField]
	private string                 m_ChangeSpriteName08;
	[SerializeField]
	private string                 m_ChangeSpriteName09;
	[SerializeField]
	private string                 m_ChangeSpriteName10;
	[SerializeField]
	private string                 m_ChangeSpriteName11;
	[SerializeField]
	private string                 m_ChangeSpriteName12;
	[SerializeField]
	private string                 m_ChangeSpriteName13;
	[SerializeField]
	private string                 m_ChangeSpriteName14;
	[SerializeField]
	private string                 m_ChangeSpriteName15;
	[SerializeField]
	private string                 m_ChangeSpriteName16;
	[SerializeField]
	private string                 m_ChangeSpriteName17;
	[SerializeField]
	private string                 m_ChangeSpriteName18;
	[SerializeField]
	private string                 m_ChangeSpriteName19;
	[SerializeField]
	private string                 m_ChangeSpriteName20;
	[SerializeField]
	private string                 m_ChangeSpriteName21;
	[SerializeField]
	private string                 m_ChangeSpriteName22;
	[SerializeField]
	private string                 m_ChangeSpriteName23;
	[SerializeField]
	private string                 m_ChangeSpriteName24;
	[SerializeField]
	private string                 m_ChangeSpriteName25;
	[SerializeField]
	private string                 m_ChangeSpriteName26;
	[SerializeField]
	private string                 m_ChangeSpriteName27;
	[SerializeField]
	private string                 m_ChangeSpriteName28;
	[SerializeField]
	private string                 m_ChangeSpriteName29;
	[SerializeField]
	private string                 m_ChangeSpriteName30;
	[SerializeField]
	private string                 m_ChangeSpriteName31;
	[SerializeField]
	private string                 m_ChangeSpriteName32;
	[SerializeField]
	private string                 m_ChangeSpriteName33;
	[SerializeField]
	private string                 m_ChangeSpriteName34;
	[SerializeField]
	private string                 m_ChangeSpriteName35;
	/// <summary>
	/// This is the highest entry any draw reaches. It is picked only for character ids 17, 18 and
	/// 19, and only when the roll is above 0.98.
	/// </summary>
	[SerializeField]
	private string                 m_ChangeSpriteName36;
    /// <summary>
    /// Swipe names are never stored in m_BaseSpriteName, so each one is shown only from the first
    /// Pluck frame until Init puts the drawn change sprite back.
    /// </summary>
    [SerializeField]
    private string                 m_SwipeSpriteName01;
    [SerializeField]
    private string                 m_SwipeSpriteName02;
	[SerializeField]
	private string                 m_SwipeSpriteName03;
	[SerializeField]
	private string                 m_SwipeSpriteName04;
	[SerializeField]
	private string                 m_SwipeSpriteName05;
	[SerializeField]
	private string                 m_SwipeSpriteName06;
	[SerializeField]
	private string                 m_SwipeSpriteName07;
	[SerializeField]
	private string                 m_SwipeSpriteName08;
	[SerializeField]
	private string                 m_SwipeSpriteName09;
	[SerializeField]
	private string                 m_SwipeSpriteName10;
	[SerializeField]
	private string                 m_SwipeSpriteName11;
	[SerializeField]
	private string                 m_SwipeSpriteName12;
	[SerializeField]
	private string                 m_SwipeSpriteName13;
	[SerializeField]
	private string                 m_SwipeSpriteName14;
	[SerializeField]
	private string                 m_SwipeSpriteName15;
	[SerializeField]
	private string                 m_SwipeSpriteName16;
	[SerializeField]
	private string                 m_SwipeSpriteName17;
	[SerializeField]
	private string                 m_SwipeSpriteName18;
	[SerializeField]
	private string                 m_SwipeSpriteName19;
	[SerializeField]
	private string                 m_SwipeSpriteName20;
	[SerializeField]
	private string                 m_SwipeSpriteName21;
	[SerializeField]
	private string                 m_SwipeSpriteName22;
	[SerializeField]
	private string                 m_SwipeSpriteName23;
	[SerializeField]
	private string                 m_SwipeSpriteName24;
	[SerializeField]
	private string                 m_SwipeSpriteName25;
	[SerializeField]
	private string                 m_SwipeSpriteName26;
	[SerializeField]
	private string                 m_SwipeSpriteName27;
	[SerializeField]
	private string                 m_SwipeSpriteName28;
	[SerializeField]
	private string                 m_SwipeSpriteName29;
	[SerializeField]
	private string                 m_SwipeSpriteName30;
	[SerializeField]
	private string                 m_SwipeSpriteName31;
	[SerializeField]
	private string                 m_SwipeSpriteName32;
	[SerializeField]
	private string                 m_SwipeSpriteName33;
	[SerializeField]
	private string                 m_SwipeSpriteName34;
	[SerializeField]
	private string                 m_SwipeSpriteName35;
	[SerializeField]
	private string                 m_SwipeSpriteName36;
    // 基本のスプライト名
    private string                 m_BaseSpriteName;
    // 入手段階
    private int                    m_GetAction;
    // ピクピク用
    private float                  m_GoalScale;
    // しゃべる吹き出し
    [SerializeField]
    private Shout                  m_Shout;

    /// <summary>
    /// Holds the one-based draw number, 1 to 36, set in Start. Pluck passes it to m_Shout.Open. It
    /// keeps its default 0 when the character id matches no case in Start.
    /// </summary>
    private int s_flg;
	/// <summary>
	/// Holds the single Random.value roll used by the draw in Start. Each case tests it against
	/// ascending thresholds with &lt;=, so the first threshold at or above the roll decides the
	/// entry.
	/// </summary>
	private float pt;

    /// <summary>
    /// Unity calls Start once, before the first Update, and does not call it again when the object
    /// is reactivated after Init hides it. The random draw and the EsaGet report therefore happen
    /// once per component, and every later appearance shows the same drawn sprite.
    /// </summary>
    void Start()
    {
        // Saved before anything moves the object. Init writes these values back, and Pluck places
        // the object 80 units above m_BasePos before the flight.
        m_BasePos = transform.localPosition;
        m_BaseScale = transform.localScale;
        // The y scale Elastic shrinks to before springing back. Elastic overwrites it with
        // m_BaseScale.y, so Init has to recompute it for the next pluck. Example: a base y scale
        // of 1 and FEED_ELASTIC_SCALE 0.2 give a target of 0.8.
        m_GoalScale = m_BaseScale.y - NC.FEED_ELASTIC_SCALE;
        // Per-frame flight step for Move, taken from the rest position, so FEED_MOVE_TIME is a
        // count of frames. Example: rest x 0, FEED_MARK_X 300 and FEED_MOVE_TIME 30 give 10 units
        // per frame. Move actually starts 80 units higher than rest, so the y distance it covers
        // differs from the one used here.
        m_MovePos.x = (NC.FEED_MARK_X - transform.localPosition.x) / NC.FEED_MOVE_TIME;
        m_MovePos.y = (NC.FEED_MARK_Y - transform.localPosition.y) / NC.FEED_MOVE_TIME;
        // Neither lookup is null-checked. Update calls m_Swipe every frame, and every draw below
        // writes through m_Sprite.
        m_Swipe = GetComponent<Swipe>();
        m_Sprite = GetComponent<UISprite>();
        // This is the fallback. If the character id matches no case below, the sprite keeps the
        // name it had in the scene, s_flg stays 0 and EsaGet is not called.
        m_BaseSpriteName = m_Sprite.spriteName;

		// For a character id k from 0 to 17, the range 0 to 1 is split into 2(k+1) bands, one per
		// sprite. Ids 18 and 19 repeat the 36-band table of id 17. Every winning branch does the
		// same four things with one number n: the base name and the shown sprite become
		// m_ChangeSpriteName n, s_flg becomes n, and DBHandler.EsaGet receives n - 1. The
		// threshold literals are doubles, so pt is widened to double for each comparison.
		switch(DBHandler.GetCharaID())
		{
		// Two bands. A roll of 0.5 or less draws entry 1 and anything above draws entry 2, so each
		// is picked about half the time.
		case 0:
			// Unity's Random.value can return both 0.0 and 1.0. A roll of 0.0 passes the first
			// test and 1.0 falls through to the final else, so every roll picks exactly one entry.
			pt = Random.value;
			if (pt <= 0.5) {
				// The base name is set before the sprite so that Init later restores exactly this
				// draw. It replaces the scene name saved before the switch.
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				// s_flg counts from 1, matching the field suffix, while EsaGet on the next line
				// counts from 0, so draw 1 reports 0.
				s_flg = 1;
				DBHandler.EsaGet(0);
			}else{
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			break;
		// Four equal bands of 0.25. Example: a roll of 0.6 fails 0.25 and 0.5, passes 0.75, draws
		// entry 3 and reports EsaGet(2).
		case 1:
			pt = Random.value;
			if (pt <= 0.25) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else {
				// This else takes every roll above 0.75, including exactly 1.0, and reports
				// EsaGet(3), the highest index id 1 sends.
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			break;
		// Six entries with thresholds 0.15 apart. The last test is 0.75, so entry 6 takes every
		// roll above it, a band of 0.25 against 0.15 for each other entry. Example: 0.31 fails
		// 0.15 and 0.3, passes 0.45 and draws entry 3.
		case 2:
			pt = Random.value;
			if (pt <= 0.15) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.3) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.45) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.6) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			break;
		// Eight equal bands of 0.125. Example: a roll of exactly 0.5 passes the 0.5 test, because
		// each test uses <=, and draws entry 4.
		case 3:
			pt = Random.value;
			if (pt <= 0.125) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.25) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.375) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.625) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.875) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else {
				// Rolls above 0.875 land here and report EsaGet(7).
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			break;
		// Ten equal bands of 0.1. Example: 0.95 passes none of the tests up to 0.9 and falls to
		// the final else, which draws entry 10 and reports EsaGet(9).
		case 4:
			pt = Random.value;
			if (pt <= 0.1) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.2) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.3) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.4) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.6) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.8) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.9) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			break;
		// Twelve entries at steps of 0.08 up to 0.88. Entry 12 takes every roll above 0.88, a band
		// of 0.12. Example: 0.17 fails 0.16, passes 0.24 and draws entry 3.
		case 5:
			pt = Random.value;
			if (pt <= 0.08) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.16) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.24) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.32) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.4) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.48) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.56) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.64) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.72) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.8) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.88) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else {
				// Rolls above 0.88 land here, so entry 12 is the most likely draw for id 5.
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			break;
		// Fourteen entries at steps of 0.07 up to 0.91. Entry 14 takes rolls above 0.91, a band of
		// 0.09. Example: 0.5 fails 0.49, passes 0.56 and draws entry 8.
		case 6:
			pt = Random.value;
			if (pt <= 0.07) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.14) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.21) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.28) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.35) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.42) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.49) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.56) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.63) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.77) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.84) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.91) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			break;
		// Sixteen equal bands of 0.0625. Example: 0.3 fails 0.25, passes 0.3125, draws entry 5 and
		// reports EsaGet(4).
		case 7:
			pt = Random.value;
			if (pt <= 0.0625) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.125) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.1875) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.25) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.3125) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.375) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.4375) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.5625) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.625) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.6875) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.8125) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.875) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.9375) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			break;
		// Eighteen entries at steps of 0.055 up to 0.935. Entry 18 takes rolls above 0.935, a band
		// of 0.065. Example: 0.2 fails 0.165, passes 0.22 and draws entry 4.
		case 8:
			pt = Random.value;
			if (pt <= 0.055) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}
			else if (pt <= 0.11) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.165) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.22) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.275) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.33) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.385) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.44) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.495) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.55) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.605) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.66) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.715) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.77) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.825) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.88) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.935) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			break;
		// Twenty equal bands of 0.05. Example: 0.62 fails 0.6, passes 0.65, draws entry 13 and
		// reports EsaGet(12).
		case 9:
			pt = Random.value;
			if (pt <= 0.05) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.1) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.15) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.2) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.25) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.3) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.35) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.4) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.45) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.55) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.6) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.65) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.8) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.85) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.9) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.95) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			break;
		// Twenty-two entries at steps of 0.045 up to 0.945. Entry 22 takes rolls above 0.945, a
		// band of 0.055. Example: 0.1 fails 0.09, passes 0.135 and draws entry 3.
		case 10:
			pt = Random.value;
			if (pt <= 0.045) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.09) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.135) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.18) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.225) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.27) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.315) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.36) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.405) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.45) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.495) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.54) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.585) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.63) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.675) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.72) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.765) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.81) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.855) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.9) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.945) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			break;
		// Twenty-four entries at steps of 0.0416 up to 0.9568. Entry 24 takes rolls above 0.9568,
		// a band of 0.0432. Example: 0.5 fails 0.4992, passes 0.5408 and draws entry 13.
		case 11:
			pt = Random.value;
			if (pt <= 0.0416) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.0832) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.1248) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.1664) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.208) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.2496) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.2912) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.3328) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.3744) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.416) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.4576) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.4992) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.5408) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.5824) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.624) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.6656) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.7072) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.7488) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.7904) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.832) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.8736) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.9152) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.9568) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			break;
		// Twenty-six entries at steps of 0.0384 up to 0.96. Entry 26 takes rolls above 0.96, a
		// band of 0.04. Example: 0.2 fails 0.192, passes 0.2304 and draws entry 6.
		case 12:
			pt = Random.value;
			if (pt <= 0.0384) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.0768) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.1152) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.1536) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.192) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.2304) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.2688) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.3072) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.3456) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.384) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.4224) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.4608) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.4992) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.5376) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.576) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.6144) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.6528) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.6912) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.7296) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.768) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.8064) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.8448) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.8832) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.9216) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.96) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			break;
		// Twenty-eight entries at steps of 0.0357 up to 0.9639. Entry 28 takes rolls above 0.9639,
		// a band of 0.0361. Example: 0.25 fails 0.2499, passes 0.2856 and draws entry 8.
		case 13:
			pt = Random.value;
			if (pt <= 0.0357) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.0714) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.1071) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.1428) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.1785) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.2142) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.2499) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.2856) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.3213) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.357) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.3927) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.4284) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.4641) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.4998) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.5355) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.5712) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.6069) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.6426) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.6783) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.714) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.7497) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.7854) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.8211) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.8568) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.8925) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.9282) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.9639) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			break;
		// Thirty entries at steps of 0.03. The last test is 0.87, so entry 30 takes every roll
		// above it, a band of 0.13 against 0.03 for each other entry. Example: 0.9 fails every
		// test and draws entry 30.
		case 14:
			pt = Random.value;
			if (pt <= 0.03) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.06) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.09) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.12) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.15) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.18) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.21) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.24) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.27) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.3) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.33) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.36) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.39) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.42) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.45) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.48) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.51) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.54) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.57) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.6) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.63) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.66) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.69) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.72) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.78) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.81) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.84) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.87) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else {
				// Reached by any roll above 0.87. It reports EsaGet(29), the highest index id 14
				// sends.
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			break;
		// Thirty-two equal bands of 0.03125. Example: 0.7 fails 0.6875, passes 0.71875 and draws
		// entry 23.
		case 15:
			pt = Random.value;
			if (pt <= 0.03125) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.0625) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.09375) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.125) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.15625) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.1875) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.21875) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.25) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.28125) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.3125) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.34375) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.375) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.40625) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.4375) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.46875) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.5) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.53125) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.5625) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.59375) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.625) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.65625) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.6875) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.71875) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.75) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.78125) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.8125) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.84375) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.875) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.90625) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else if (pt <= 0.9375) {
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			else if (pt <= 0.96875) {
				m_BaseSpriteName = m_ChangeSpriteName31;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 31;
				DBHandler.EsaGet(30);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName32;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 32;
				DBHandler.EsaGet(31);
			}
			break;
		// Thirty-four entries at steps of 0.029 up to 0.957. Entry 34 takes rolls above 0.957, a
		// band of 0.043. Example: 0.3 fails 0.29, passes 0.319 and draws entry 11.
		case 16:
			pt = Random.value;
			if (pt <= 0.029) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.058) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.087) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.116) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.145) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.174) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.203) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.232) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.261) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.29) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.319) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.348) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.377) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.406) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.435) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.464) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.493) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.522) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.551) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.58) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.609) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.638) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.667) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.696) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.725) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.754) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.783) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.812) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.841) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else if (pt <= 0.87) {
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			else if (pt <= 0.899) {
				m_BaseSpriteName = m_ChangeSpriteName31;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 31;
				DBHandler.EsaGet(30);
			}
			else if (pt <= 0.928) {
				m_BaseSpriteName = m_ChangeSpriteName32;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 32;
				DBHandler.EsaGet(31);
			}
			else if (pt <= 0.957) {
				m_BaseSpriteName = m_ChangeSpriteName33;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 33;
				DBHandler.EsaGet(32);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName34;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 34;
				DBHandler.EsaGet(33);
			}
			break;
		// Thirty-six entries at steps of 0.028 up to 0.98. Entry 36 takes only rolls above 0.98, a
		// band of 0.02. Example: 0.99 draws entry 36, while 0.97 fails 0.952, passes 0.98 and
		// draws entry 35.
		case 17:
			pt = Random.value;
			if (pt <= 0.028) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.056) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.084) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.112) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.14) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.168) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.196) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.224) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.252) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.28) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.308) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.336) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.364) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.392) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.42) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.448) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.476) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.504) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.532) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.56) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.588) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.616) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.644) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.672) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.728) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.756) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.784) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.812) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else if (pt <= 0.84) {
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			else if (pt <= 0.868) {
				m_BaseSpriteName = m_ChangeSpriteName31;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 31;
				DBHandler.EsaGet(30);
			}
			else if (pt <= 0.896) {
				m_BaseSpriteName = m_ChangeSpriteName32;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 32;
				DBHandler.EsaGet(31);
			}
			else if (pt <= 0.924) {
				m_BaseSpriteName = m_ChangeSpriteName33;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 33;
				DBHandler.EsaGet(32);
			}
			else if (pt <= 0.952) {
				m_BaseSpriteName = m_ChangeSpriteName34;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 34;
				DBHandler.EsaGet(33);
			}
			else if (pt <= 0.98) {
				m_BaseSpriteName = m_ChangeSpriteName35;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 35;
				DBHandler.EsaGet(34);
			}
			else {
				// Entry 36 reports EsaGet(35), the highest index any draw sends.
				m_BaseSpriteName = m_ChangeSpriteName36;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 36;
				DBHandler.EsaGet(35);
			}
			break;
		// Same thresholds and entries as id 17, so ids 17, 18 and 19 draw alike. A change to one
		// of these tables has to be copied to the other two to keep them equal.
		case 18:
			pt = Random.value;
			if (pt <= 0.028) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.056) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.084) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.112) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.14) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.168) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.196) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.224) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.252) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.28) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.308) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.336) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.364) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.392) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.42) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.448) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.476) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.504) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.532) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.56) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.588) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.616) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.644) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.672) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.728) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.756) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.784) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.812) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else if (pt <= 0.84) {
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			else if (pt <= 0.868) {
				m_BaseSpriteName = m_ChangeSpriteName31;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 31;
				DBHandler.EsaGet(30);
			}
			else if (pt <= 0.896) {
				m_BaseSpriteName = m_ChangeSpriteName32;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 32;
				DBHandler.EsaGet(31);
			}
			else if (pt <= 0.924) {
				m_BaseSpriteName = m_ChangeSpriteName33;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 33;
				DBHandler.EsaGet(32);
			}
			else if (pt <= 0.952) {
				m_BaseSpriteName = m_ChangeSpriteName34;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 34;
				DBHandler.EsaGet(33);
			}
			else if (pt <= 0.98) {
				m_BaseSpriteName = m_ChangeSpriteName35;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 35;
				DBHandler.EsaGet(34);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName36;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 36;
				DBHandler.EsaGet(35);
			}
			break;
		// Third copy of the 36-entry table. Ids below 0 or above 19 match no case and keep the
		// fallback set before the switch.
		case 19:
			pt = Random.value;
			if (pt <= 0.028) {
				m_BaseSpriteName = m_ChangeSpriteName01;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 1;
				DBHandler.EsaGet(0);
			}			
			else if (pt <= 0.056) {
				m_BaseSpriteName = m_ChangeSpriteName02;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 2;
				DBHandler.EsaGet(1);
			}
			else if (pt <= 0.084) {
				m_BaseSpriteName = m_ChangeSpriteName03;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 3;
				DBHandler.EsaGet(2);
			}
			else if (pt <= 0.112) {
				m_BaseSpriteName = m_ChangeSpriteName04;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 4;
				DBHandler.EsaGet(3);
			}
			else if (pt <= 0.14) {
				m_BaseSpriteName = m_ChangeSpriteName05;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 5;
				DBHandler.EsaGet(4);
			}
			else if (pt <= 0.168) {
				m_BaseSpriteName = m_ChangeSpriteName06;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 6;
				DBHandler.EsaGet(5);
			}
			else if (pt <= 0.196) {
				m_BaseSpriteName = m_ChangeSpriteName07;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 7;
				DBHandler.EsaGet(6);
			}
			else if (pt <= 0.224) {
				m_BaseSpriteName = m_ChangeSpriteName08;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 8;
				DBHandler.EsaGet(7);
			}
			else if (pt <= 0.252) {
				m_BaseSpriteName = m_ChangeSpriteName09;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 9;
				DBHandler.EsaGet(8);
			}
			else if (pt <= 0.28) {
				m_BaseSpriteName = m_ChangeSpriteName10;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 10;
				DBHandler.EsaGet(9);
			}
			else if (pt <= 0.308) {
				m_BaseSpriteName = m_ChangeSpriteName11;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 11;
				DBHandler.EsaGet(10);
			}
			else if (pt <= 0.336) {
				m_BaseSpriteName = m_ChangeSpriteName12;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 12;
				DBHandler.EsaGet(11);
			}
			else if (pt <= 0.364) {
				m_BaseSpriteName = m_ChangeSpriteName13;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 13;
				DBHandler.EsaGet(12);
			}
			else if (pt <= 0.392) {
				m_BaseSpriteName = m_ChangeSpriteName14;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 14;
				DBHandler.EsaGet(13);
			}
			else if (pt <= 0.42) {
				m_BaseSpriteName = m_ChangeSpriteName15;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 15;
				DBHandler.EsaGet(14);
			}
			else if (pt <= 0.448) {
				m_BaseSpriteName = m_ChangeSpriteName16;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 16;
				DBHandler.EsaGet(15);
			}
			else if (pt <= 0.476) {
				m_BaseSpriteName = m_ChangeSpriteName17;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 17;
				DBHandler.EsaGet(16);
			}
			else if (pt <= 0.504) {
				m_BaseSpriteName = m_ChangeSpriteName18;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 18;
				DBHandler.EsaGet(17);
			}
			else if (pt <= 0.532) {
				m_BaseSpriteName = m_ChangeSpriteName19;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 19;
				DBHandler.EsaGet(18);
			}
			else if (pt <= 0.56) {
				m_BaseSpriteName = m_ChangeSpriteName20;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 20;
				DBHandler.EsaGet(19);
			}
			else if (pt <= 0.588) {
				m_BaseSpriteName = m_ChangeSpriteName21;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 21;
				DBHandler.EsaGet(20);
			}
			else if (pt <= 0.616) {
				m_BaseSpriteName = m_ChangeSpriteName22;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 22;
				DBHandler.EsaGet(21);
			}
			else if (pt <= 0.644) {
				m_BaseSpriteName = m_ChangeSpriteName23;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 23;
				DBHandler.EsaGet(22);
			}
			else if (pt <= 0.672) {
				m_BaseSpriteName = m_ChangeSpriteName24;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 24;
				DBHandler.EsaGet(23);
			}
			else if (pt <= 0.7) {
				m_BaseSpriteName = m_ChangeSpriteName25;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 25;
				DBHandler.EsaGet(24);
			}
			else if (pt <= 0.728) {
				m_BaseSpriteName = m_ChangeSpriteName26;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 26;
				DBHandler.EsaGet(25);
			}
			else if (pt <= 0.756) {
				m_BaseSpriteName = m_ChangeSpriteName27;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 27;
				DBHandler.EsaGet(26);
			}
			else if (pt <= 0.784) {
				m_BaseSpriteName = m_ChangeSpriteName28;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 28;
				DBHandler.EsaGet(27);
			}
			else if (pt <= 0.812) {
				m_BaseSpriteName = m_ChangeSpriteName29;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 29;
				DBHandler.EsaGet(28);
			}
			else if (pt <= 0.84) {
				m_BaseSpriteName = m_ChangeSpriteName30;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 30;
				DBHandler.EsaGet(29);
			}
			else if (pt <= 0.868) {
				m_BaseSpriteName = m_ChangeSpriteName31;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 31;
				DBHandler.EsaGet(30);
			}
			else if (pt <= 0.896) {
				m_BaseSpriteName = m_ChangeSpriteName32;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 32;
				DBHandler.EsaGet(31);
			}
			else if (pt <= 0.924) {
				m_BaseSpriteName = m_ChangeSpriteName33;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 33;
				DBHandler.EsaGet(32);
			}
			else if (pt <= 0.952) {
				m_BaseSpriteName = m_ChangeSpriteName34;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 34;
				DBHandler.EsaGet(33);
			}
			else if (pt <= 0.98) {
				m_BaseSpriteName = m_ChangeSpriteName35;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 35;
				DBHandler.EsaGet(34);
			}
			else {
				m_BaseSpriteName = m_ChangeSpriteName36;
				m_Sprite.spriteName = m_BaseSpriteName;
				s_flg = 36;
				DBHandler.EsaGet(35);
			}
			break;
		}	

        // 0 is the idle state. Update only starts a pluck while m_GetAction is 0, and Init sets it
        // back to 0 after each flight.
        m_GetAction = 0;
    }
	
    /// <summary>
    /// Runs every frame. It tests for a swipe, then runs at most one animation step, chosen by
    /// m_GetAction. Each step method advances m_GetAction itself when its end condition is met, so
    /// the next step starts on the following frame.
    /// </summary>
    void Update()
    {
        // The size passed to GetSwipe is half the current scale, and the point is raised by half
        // of that size, which is a quarter of the y scale. Example: a scale of (100, 100, 1)
        // passes a size of (50, 50, 0.5) and a point 25 above the position. Both follow the live
        // transform, so they change while Pluck grows the object.
        Vector3 scale = transform.localScale / 2;
        Vector3 pos = transform.localPosition;
        pos.y += scale.y / 2;
        // GetSwipe is evaluated first, so it runs every frame even during an animation. Only the
        // m_GetAction == 0 test stops a swipe during Pluck, Elastic or Move from restarting the
        // sequence.
        if (m_Swipe.GetSwipe(pos, scale) && m_GetAction == 0)
        {
            // Starts the pluck. The switch below runs the first Pluck step in this same frame.
            m_GetAction = NC.FEED_GET_PLUCK;
            // Plays once per pluck, because the idle test fails on every later frame until Init
            // resets the state.
            Singleton<SoundPlayer>.instance.PlaySE("SE_Feed01");
        }

        // Dispatches one step. A value that matches none of the labels runs nothing this frame.
        switch (m_GetAction)
        {
            // Pluck grows the item until it is FEED_PLUCK_SCALE above rest, then hands over to
            // Elastic.
            case NC.FEED_GET_PLUCK:
                Pluck();
                break;

            // Elastic shrinks the item below rest and springs it back, then hands over to Move.
            case NC.FEED_GET_ELASTIC:
                Elastic();
                break;

            // Move flies the item toward the mark. On arrival it calls Init, which puts the state
            // back to idle.
            case NC.FEED_GET_MOVE:
                Move();
                break;
        }
    }

    /// <summary>
    /// Puts the object back in the state Start left it in and hides it. Move calls it when the
    /// flight reaches the mark.
    /// </summary>
    void Init()
    {
        // Undoes the 80-unit lift from Pluck, the flight from Move and the shrink Move applied to
        // the scale. It also restores the z position, which Pluck set to 0.
        transform.localPosition = m_BasePos;
        transform.localScale = m_BaseScale;
        // Once deactivated, the object gets no more Update calls. The Move call that invoked Init
        // still runs to its end, so the feed count after it is still raised.
        gameObject.SetActive(false);
        // Puts back the drawn change sprite, not the swipe sprite Pluck left, so Pluck's name
        // matching works again on the next swipe. Start is not rerun, so the item keeps the same
        // draw.
        m_Sprite.spriteName = m_BaseSpriteName;
        m_GetAction = 0;
        // Elastic left m_GoalScale equal to m_BaseScale.y. Without this reset, the next Elastic
        // would skip the shrink and go straight to the spring-back branch.
        m_GoalScale = m_BaseScale.y - NC.FEED_ELASTIC_SCALE;
    }

    /// <summary>
    /// Grows the item by FEED_PLUCK_SPEED per frame and shows the swipe sprite paired with the
    /// drawn one. When the y scale reaches FEED_PLUCK_SCALE above rest, it opens the bubble, lifts
    /// the item and switches the state to Elastic. Example: a speed of 0.05 and a target of 0.3
    /// take about 6 frames, or one more if rounding leaves the sum just below the target.
    /// </summary>
    void Pluck()
    {
        // The two-argument Vector3 has z set to 0, so only the x and y scale grow and the z scale
        // is left as it was.
        transform.localScale += new Vector3(NC.FEED_PLUCK_SPEED, NC.FEED_PLUCK_SPEED);
        // Tests the current sprite name against change names 1 to 36 in order and swaps in the
        // swipe name with the same number. After the first frame the sprite shows a swipe name, so
        // later frames match nothing unless a swipe name equals some change name. If two change
        // names are equal, the lower-numbered pair always wins. If the drawn name matches none of
        // them, as after the fallback in Start, the sprite is left unchanged.
        if (m_Sprite.spriteName == m_ChangeSpriteName01)
        {
            // String == compares values, so each inspector name must match exactly, including
            // letter case.
            m_Sprite.spriteName = m_SwipeSpriteName01;
        }
		else if (m_Sprite.spriteName == m_ChangeSpriteName02)
		{
			m_Sprite.spriteName = m_SwipeSpriteName02;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName03)
		{
			m_Sprite.spriteName = m_SwipeSpriteName03;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName04)
		{
			m_Sprite.spriteName = m_SwipeSpriteName04;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName05)
		{
			m_Sprite.spriteName = m_SwipeSpriteName05;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName06)
		{
			m_Sprite.spriteName = m_SwipeSpriteName06;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName07)
		{
			m_Sprite.spriteName = m_SwipeSpriteName07;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName08)
		{
			m_Sprite.spriteName = m_SwipeSpriteName08;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName09)
		{
			m_Sprite.spriteName = m_SwipeSpriteName09;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName10)
		{
			m_Sprite.spriteName = m_SwipeSpriteName10;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName11)
		{
			m_Sprite.spriteName = m_SwipeSpriteName11;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName12)
		{
			m_Sprite.spriteName = m_SwipeSpriteName12;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName13)
		{
			m_Sprite.spriteName = m_SwipeSpriteName13;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName14)
		{
			m_Sprite.spriteName = m_SwipeSpriteName14;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName15)
		{
			m_Sprite.spriteName = m_SwipeSpriteName15;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName16)
		{
			m_Sprite.spriteName = m_SwipeSpriteName16;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName17)
		{
			m_Sprite.spriteName = m_SwipeSpriteName17;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName18)
		{
			m_Sprite.spriteName = m_SwipeSpriteName18;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName19)
		{
			m_Sprite.spriteName = m_SwipeSpriteName19;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName20)
		{
			m_Sprite.spriteName = m_SwipeSpriteName20;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName21)
		{
			m_Sprite.spriteName = m_SwipeSpriteName21;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName22)
		{
			m_Sprite.spriteName = m_SwipeSpriteName22;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName23)
		{
			m_Sprite.spriteName = m_SwipeSpriteName23;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName24)
		{
			m_Sprite.spriteName = m_SwipeSpriteName24;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName25)
		{
			m_Sprite.spriteName = m_SwipeSpriteName25;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName26)
		{
			m_Sprite.spriteName = m_SwipeSpriteName26;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName27)
		{
			m_Sprite.spriteName = m_SwipeSpriteName27;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName28)
		{
			m_Sprite.spriteName = m_SwipeSpriteName28;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName29)
		{
			m_Sprite.spriteName = m_SwipeSpriteName29;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName30)
		{
			m_Sprite.spriteName = m_SwipeSpriteName30;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName31)
		{
			m_Sprite.spriteName = m_SwipeSpriteName31;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName32)
		{
			m_Sprite.spriteName = m_SwipeSpriteName32;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName33)
		{
			m_Sprite.spriteName = m_SwipeSpriteName33;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName34)
		{
			m_Sprite.spriteName = m_SwipeSpriteName34;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName35)
		{
			m_Sprite.spriteName = m_SwipeSpriteName35;
		}
		else if (m_Sprite.spriteName == m_ChangeSpriteName36)
		{
			// Entry 36 is the last test. There is no final else, so a name that matches nothing
			// changes nothing.
			m_Sprite.spriteName = m_SwipeSpriteName36;
		}
        // Only the y scale is tested. The x scale grows by the same step each frame, so it ends
        // the same amount above its own rest value.
        if (transform.localScale.y >= m_BaseScale.y + NC.FEED_PLUCK_SCALE)
        {
            // The bubble opens at the position before the lift on the next line and receives
            // s_flg, the one-based draw number, which is 0 after the fallback.
            m_Shout.Open(transform.localPosition, s_flg);
            // Sets the position relative to rest instead of adding to the current one, and the
            // two-argument Vector3 also sets z to 0. The Move flight starts from this point.
            transform.localPosition = new Vector3(m_BasePos.x, m_BasePos.y + 80f);
            // m_GoalScale still holds the squash target from Start or Init, so Elastic starts by
            // shrinking.
            m_GetAction = NC.FEED_GET_ELASTIC;
            // Plays once per pluck, because the state leaves Pluck in this same call.
            Singleton<SoundPlayer>.instance.PlaySE("SE_Feed02");
        }
    }

    /// <summary>
    /// Works in two phases, chosen by m_GoalScale. While m_GoalScale is below rest, the scale
    /// shrinks by FEED_ELASTIC_SPEED per frame, from its plucked size down past rest to the target.
    /// When the target is reached, m_GoalScale becomes the rest y and the scale grows back. At rest
    /// the scale snaps to m_BaseScale, the bubble closes and Move begins. This needs
    /// FEED_ELASTIC_SCALE &gt;= 0, because a negative value puts m_GoalScale above rest, neither
    /// branch runs and the state stays here.
    /// </summary>
    void Elastic()
    {
        if (m_GoalScale < m_BaseScale.y)
        {
            transform.localScale -= new Vector3(NC.FEED_ELASTIC_SPEED, NC.FEED_ELASTIC_SPEED);
            // Uses >= so that a step overshooting below the target still ends the shrink. Example:
            // rest 1, a plucked scale of 1.3, a target of 0.8 and a speed of 0.1 reach 0.8 on the
            // fifth frame.
            if (m_GoalScale >= transform.localScale.y)
            {
                // Switches phase. The next test is true in this same call, so the first growth
                // step happens in the frame the target is reached. Continuing the example, 0.8
                // grows to 0.9 here and reaches 1.0 on the next frame.
                m_GoalScale = m_BaseScale.y;
            }
        }
        // Exact float equality works here because m_GoalScale was assigned the value of
        // m_BaseScale.y itself, not a result computed from it.
        if (m_GoalScale == m_BaseScale.y)
        {
            transform.localScale += new Vector3(NC.FEED_ELASTIC_SPEED, NC.FEED_ELASTIC_SPEED);
            // Uses <= so that a step overshooting above rest still ends the phase.
            if (m_GoalScale <= transform.localScale.y)
            {
                // Snapping to the saved scale removes the overshoot from the last step, so Move
                // starts shrinking from the exact rest size.
                transform.localScale = m_BaseScale;
                // The bubble opened in Pluck stays up through the whole squash and spring.
                m_Shout.Close();
                // m_GoalScale is left at the rest y here, and Init restores the squash target
                // before the next pluck.
                m_GetAction = NC.FEED_GET_MOVE;
            }
        }
    }

    /// <summary>
    /// Each frame, adds the fixed step from Start to the position and shrinks the x and y scale by
    /// FEED_IN_SPEED, until the y position reaches FEED_MARK_Y. It then resets and hides the item
    /// through Init, raises the feed count and refreshes FeedNumView.
    /// </summary>
    void Move()
    {
        // The z step is 0, so the depth stays at the 0 that Pluck set.
        transform.localPosition += new Vector3(m_MovePos.x, m_MovePos.y);
        // The shrink has no lower limit, so the scale keeps falling for as many frames as the
        // flight lasts. Example: 22 frames at 0.02 take 0.44 off each axis.
        transform.localScale -= new Vector3(NC.FEED_IN_SPEED, NC.FEED_IN_SPEED);
        // Only y decides arrival, and the flight starts 80 units above rest, so with the mark
        // above rest it ends in fewer than FEED_MOVE_TIME frames. Example: rest (0, 0), mark (300,
        // 300) and 30 frames give steps of 10. The y position goes from 80 to 300 in 22 frames,
        // which leaves x at 220.
        if (transform.localPosition.y >= NC.FEED_MARK_Y)
        {
            // Init runs first, so the item is hidden and its transform reset in the same frame it
            // arrives.
            Init();
            // The count goes up once per finished flight, when the item reaches the mark, not when
            // it is swiped.
            DBHandler.AddFeedNum();
            // The label refresh is issued after the count has changed.
            FeedNumView.LabelUpdate();
        }
    }

    /// <summary>
    /// Shows change sprite 2 without touching m_BaseSpriteName or s_flg, so Init later restores the
    /// drawn sprite. A pluck started while sprite 2 is showing switches to swipe sprite 2 through
    /// Pluck's name matching.
    /// </summary>
    void SpriteChange()
    {
        m_Sprite.spriteName = m_ChangeSpriteName02;
    }

    /// <summary>
    /// Does the same as SpriteChange with entry 3, and likewise leaves m_BaseSpriteName and s_flg
    /// as drawn, so Pluck would then show swipe sprite 3.
    /// </summary>
    void SpriteChange_per()
    {
        m_Sprite.spriteName = m_ChangeSpriteName03;
    }
}
