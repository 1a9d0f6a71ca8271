/*
 * Holds selections that one scene sets and a later scene reads. The first static call finds the
 * existing component or creates a GameManager object. Awake then marks that object to survive
 * scene loads, so the values live across Application.LoadLevel. ResetEnvironment puts every value
 * back to its default.
 */
using UnityEngine;

/// <summary>
/// Values that scenes hand on to each other. Kept across scenes.
/// </summary>
public class GameManager : MonoBehaviour
{
	#region Singleton
	private static GameManager mInstance = null;
	static GameManager instance
	{
		get
		{
			// Created lazily, so a getter called before any setter returns 0 or false from a new
			// component.
			if(mInstance == null)
			{
				mInstance = FindObjectOfType( typeof(GameManager) ) as GameManager;
				if( mInstance == null )
				{
					mInstance = new GameObject( "GameManager" ).AddComponent<GameManager>();
				}
			}
			return mInstance;
		}
	}
	#endregion

	private int m_DetailCharaId;
	private int m_DetailEsaId;
	private int m_EndingId;
	private int m_EventId;
	private bool m_IsSeeFromPicture;

	void Awake()
	{
		// Without this, the next scene load would destroy the object and a fresh, zeroed one would
		// be created.
		DontDestroyOnLoad(gameObject);
	}

	//図鑑で選んだキャラ
	public static void SetDetailCharaId(int id)
	{
		instance.m_DetailCharaId = id;
	}

	public static int GetDetailCharaId()
	{
		return instance.m_DetailCharaId;
	}

	//図鑑で選んだエサ
	public static void SetDetailEsaId(int id)
	{
		instance.m_DetailEsaId = id;
	}

	public static int GetDetailEsaId()
	{
		return instance.m_DetailEsaId;
	}

	public static void SetEndingId(int id)
	{
		instance.m_EndingId = id;
	}

	public static int GetEndingId()
	{
		return instance.m_EndingId;
	}

	public static void SetEventId(int id)
	{
		instance.m_EventId = id;
	}

	public static int GetEventId()
	{
		return instance.m_EventId;
	}

	//図鑑からエンディングを見ている
	public static void SetIsSeeFromPicture()
	{
		// There is no setter for false; only ResetEnvironment clears the flag.
		instance.m_IsSeeFromPicture = true;
	}

	public static bool IsSeeFromPicture()
	{
		return instance.m_IsSeeFromPicture;
	}

	//初期状態に戻す
	public static void ResetEnvironment()
	{
		instance.m_DetailCharaId = 0;
		instance.m_DetailEsaId = 0;
		instance.m_EndingId = 0;
		instance.m_EventId = 0;
		instance.m_IsSeeFromPicture = false;
	}
}
