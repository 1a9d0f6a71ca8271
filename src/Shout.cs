/*
 * Shows a speech-bubble UISprite near a given position. Open uses a number from 1 to 36 to choose
 * one of the sprite names set in the inspector, moves the bubble and shows it; Close hides it.
 * Start caches the UISprite, so it must have run before Open or Close.
 */
using UnityEngine;

public class Shout : MonoBehaviour
{
	#region 変数
	/// <summary>
	/// Cached in Start; both Open and Close use it.
	/// </summary>
	private UISprite m_ShoutSprite;
	/// <summary>
	/// Each field holds the sprite name that Open shows for the flg value matching its suffix, so
	/// flg 1 shows m_ChangeSpriteName01.
	/// </summary>
	[SerializeField]
	private string m_ChangeSpriteName01;
	[SerializeField]
	private string m_ChangeSpriteName02;
	[SerializeField]
	private string m_ChangeSpriteName03;
	[SerializeField]
	private string m_ChangeSpriteName04;
	[SerializeField]
	private string m_ChangeSpriteName05;
	[SerializeField]
	private string m_ChangeSpriteName06;
	[SerializeField]
	private string m_ChangeSpriteName07;
	[SerializeField]
	private string m_ChangeSpriteName08;
	[SerializeField]
	private string m_ChangeSpriteName09;
	/// <summary>
	/// From 10 on, the suffix is the number with a leading 0 in front, so flg 10 reads
	/// m_ChangeSpriteName010, not m_ChangeSpriteName10.
	/// </summary>
	[SerializeField]
	private string m_ChangeSpriteName010;
	[SerializeField]
	private string m_ChangeSpriteName011;
	[SerializeField]
	private string m_ChangeSpriteName012;
	[SerializeField]
	private string m_ChangeSpriteName013;
	[SerializeField]
	private string m_ChangeSpriteName014;
	[SerializeField]
	private string m_ChangeSpriteName015;
	[SerializeField]
	private string m_ChangeSpriteName016;
	[SerializeField]
	private string m_ChangeSpriteName017;
	[SerializeField]
	private string m_ChangeSpriteName018;
	[SerializeField]
	private string m_ChangeSpriteName019;
	[SerializeField]
	private string m_ChangeSpriteName020;
	[SerializeField]
	private string m_ChangeSpriteName021;
	[SerializeField]
	private string m_ChangeSpriteName022;
	[SerializeField]
	private string m_ChangeSpriteName023;
	[SerializeField]
	private string m_ChangeSpriteName024;
	[SerializeField]
	private string m_ChangeSpriteName025;
	[SerializeField]
	private string m_ChangeSpriteName026;
	[SerializeField]
	private string m_ChangeSpriteName027;
	[SerializeField]
	private string m_ChangeSpriteName028;
	[SerializeField]
	private string m_ChangeSpriteName029;
	[SerializeField]
	private string m_ChangeSpriteName030;
	[SerializeField]
	private string m_ChangeSpriteName031;
	[SerializeField]
	private string m_ChangeSpriteName032;
	[SerializeField]
	private string m_ChangeSpriteName033;
	[SerializeField]
	private string m_ChangeSpriteName034;
	[SerializeField]
	private string m_ChangeSpriteName035;
	[SerializeField]
	private string m_ChangeSpriteName036;
	#endregion
	
	//初期化
	void Start()
	{
		// The component must be on the same object; Open and Close use this reference directly.
		m_ShoutSprite = this.GetComponent<UISprite>();
	}
	
	//フキダシを開く
	public void Open(Vector3 position, int flg)
	{
		int randomIdx = UnityEngine.Random.Range(0, 9);
		
		//通常時
		if(flg == 1)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName01;
		}
		//食べる台詞
		if(flg == 2)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName02;
		}
		//餌なしエサねだる
		if(flg == 3)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName03;
		}
		//餌あり出現時
		if(flg == 4)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName04;
		}
		//注射タップ時
		if(flg == 5)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName05;
		}
		//注射台詞
		if(flg == 6)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName06;
		}
		// From here to 36, each flg value picks the field with the same number in the same way.
		if(flg == 7)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName07;
		}
		if(flg == 8)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName08;
		}
		if(flg == 9)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName09;
		}
		if(flg == 10)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName010;
		}
		if(flg == 11)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName011;
		}
		if(flg == 12)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName012;
		}
		if(flg == 13)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName013;
		}
		if(flg == 14)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName014;
		}
		if(flg == 15)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName015;
		}
		if(flg == 16)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName016;
		}
		if(flg == 17)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName017;
		}
		if(flg == 18)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName018;
		}
		if(flg == 19)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName019;
		}
		if(flg == 20)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName020;
		}
		if(flg == 21)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName021;
		}
		if(flg == 22)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName022;
		}
		if(flg == 23)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName023;
		}
		if(flg == 24)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName024;
		}
		if(flg == 25)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName025;
		}
		if(flg == 26)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName026;
		}
		if(flg == 27)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName027;
		}
		if(flg == 28)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName028;
		}
		if(flg == 29)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName029;
		}
		if(flg == 30)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName030;
		}
		if(flg == 31)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName031;
		}
		if(flg == 32)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName032;
		}
		if(flg == 33)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName033;
		}
		if(flg == 34)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName034;
		}
		if(flg == 35)
		{
			m_ShoutSprite.spriteName = m_ChangeSpriteName035;
		}
		if(flg == 36)
		{
			// The last case: a flg of 37 or higher matches no branch.
			m_ShoutSprite.spriteName = m_ChangeSpriteName036;
		}
		
		// The two-argument Vector3 sets z to 0. The bubble sits 70 units right of and 120 units
		// above the given point, so position (10, 20, 5) gives (80, 140, 0).
		this.transform.localPosition = new Vector3(position.x + 70f, position.y + 120f);
		// Enabling comes last, so the bubble appears with its new sprite and place already set.
		m_ShoutSprite.enabled = true;
	}
	
	//フキダシを閉じる
	public void Close()
	{
		// Close only changes the state while the bubble is shown, so calling it again when already
		// hidden does nothing.
		if(m_ShoutSprite.enabled)
		{
			m_ShoutSprite.enabled = false;
		}
	}
}
